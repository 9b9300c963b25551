namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch source interface for timer ticks; its GUID is the one the timer provider passes to
    /// FindConnectionPoint.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("9341DB99-9284-4C5E-8D54-6401DFC834D5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface __xnTimer
    {
        /// <summary>
        /// DispId 1 is the only member and the contract the sink is called through.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnTimer();
    }
}

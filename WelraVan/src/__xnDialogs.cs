namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only source interface; calls arrive by DispId, so the DispIds must not change even
    /// if the methods are reordered.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("1D1E2235-EE67-45BC-85C6-2A2D2C96C4AA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface __xnDialogs
    {
        /// <summary>
        /// wParam and lParam are in/out, so a handler's changes go back to the dialog.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void InitDialog([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void FileChange([In] int hDlg);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void FolderChange([In] int hDlg);
        /// <summary>
        /// A handler that sets bCancel to true vetoes the OK.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DialogOK([In, Out] ref bool bCancel);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void TypeChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
        void DialogClose();
    }
}

namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event interface of __xnTimer; the runtime makes __xnTimer_EventProvider for it when a
    /// handler is added.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __xnTimer_Event
    {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }
}

namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Timer tick handler; called once per tick for each subscription.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
}

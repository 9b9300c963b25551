namespace WelraVan
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Timer tick handler; called once per tick for each subscription.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
}

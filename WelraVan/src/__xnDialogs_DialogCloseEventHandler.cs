namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler for dialog close; takes no arguments and is not exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
}

namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler for file selection change; receives the dialog handle as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);
}

namespace WelraVan
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Handler for folder change; receives the dialog handle as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);
}

namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler for folder change; receives the dialog handle as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);
}

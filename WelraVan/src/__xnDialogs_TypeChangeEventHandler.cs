namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler for file type filter change; receives the dialog handle as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);
}

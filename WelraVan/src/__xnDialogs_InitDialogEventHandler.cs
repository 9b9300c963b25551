namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler run when the dialog initializes; receives its handle as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);
}

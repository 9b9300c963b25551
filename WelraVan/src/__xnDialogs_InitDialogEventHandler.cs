namespace WelraVan
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Handler run when the dialog initializes; receives its handle as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);
}

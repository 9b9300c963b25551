namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler for WM_COMMAND; changes to wParam and lParam go back to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
}

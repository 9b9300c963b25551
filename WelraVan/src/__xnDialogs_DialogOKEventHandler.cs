namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler for OK; a handler can veto by setting bCancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);
}

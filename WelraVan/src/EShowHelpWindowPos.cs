namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3; ToString returns only one of the two names.
    /// </summary>
    [Guid("98EC8D98-C8B4-4DD6-B08D-A39FA8FB41B6")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }
}

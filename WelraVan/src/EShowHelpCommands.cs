namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Several names share a value (HELP_CONTENTS and HELP_INDEX are both 3), so converting a value
    /// to a name is ambiguous.
    /// </summary>
    [Guid("4945DD4A-F269-4242-BB03-40BDF411F2A8")]
    public enum EShowHelpCommands
    {
        /// <summary>
        /// The values match the native WinHelp command codes and are passed through unchanged.
        /// </summary>
        HELP_COMMAND = 0x102,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FINDER = 11,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 0x101,
        HELP_MULTIKEY = 0x201,
        HELP_PARTIALKEY = 0x105,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 0x203
    }
}

namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Chooses the line break used when encoded output is wrapped; efNoFolding gives a single line.
    /// </summary>
    [Guid("3A0D3805-83D2-4F3E-8008-BB625B802B3C")]
    public enum EncodeFolding
    {
        efCrLf = 0,
        efLf = 1,
        efNoFolding = 2
    }
}

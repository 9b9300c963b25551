namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The numbers are not in name order (edfHexAscii = 2, edfHexAddr = 3); change them only
    /// together with the COM side.
    /// </summary>
    [Guid("D36BB74D-B326-4692-BC84-AA5638C2EBE2")]
    public enum EncDecFormat
    {
        edfBase64 = 0,
        edfHex = 1,
        edfHexAddr = 3,
        edfHexAscii = 2,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5
    }
}

// ReSharper disable InconsistentNaming

namespace ElsaFen.LibInternal.Basics.Enumerations.AdministratorImport
{
    /// <summary>
    ///     Raw mod types
    /// </summary>
    public enum RawModFlag
    {
        /// <summary>
        ///     Raw data
        /// </summary>
        Raw = 0,

        /// <summary>
        ///     Modulated data
        /// </summary>
        Mod = 1,

        /// <summary>
        ///     Raw and Modulated data
        /// </summary>
        RawMod = 2
    }
}

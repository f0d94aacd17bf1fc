using ElsaFen.LibInternal.Basics.Attributes;

// ReSharper disable InconsistentNaming

namespace ElsaFen.LibInternal.Basics.Enumerations.AdministratorImport
{
    /// <summary>
    ///     Administrator filter window values
    /// </summary>
    public enum AdministratorFilterWindow
    {
        /// <summary>
        ///     Rectangle
        /// </summary>
        [AdministratorFilterWindow("Rectangle")] Rectangle = 0,

        /// <summary>
        ///     Hanning
        /// </summary>
        [AdministratorFilterWindow("Hanning")] Hanning = 1,

        /// <summary>
        ///     Hamming
        /// </summary>
        [AdministratorFilterWindow("Hamming")] Hamming = 2,

        /// <summary>
        ///     FlatTop
        /// </summary>
        [AdministratorFilterWindow("FlatTop")] FlatTop = 3
    }
}

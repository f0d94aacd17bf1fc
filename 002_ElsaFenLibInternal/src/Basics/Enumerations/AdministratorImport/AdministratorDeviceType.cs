using ElsaFen.LibInternal.Basics.Attributes;

// ReSharper disable InconsistentNaming

namespace ElsaFen.LibInternal.Basics.Enumerations.AdministratorImport
{
    /// <summary>
    ///     Administrator device types
    /// </summary>
    public enum AdministratorDeviceType
    {
        /// <summary>
        ///     Unknown
        /// </summary>
        [AdministratorDeviceType("Unknown")] Unknown = 0,

        /// <summary>
        ///     DtectX1
        /// </summary>
        [AdministratorDeviceType("DtectX1")] DtectX1 = 1,

        /// <summary>
        ///     ProCheck
        /// </summary>
        [AdministratorDeviceType("ProCheck")] ProCheck = 2
    }
}

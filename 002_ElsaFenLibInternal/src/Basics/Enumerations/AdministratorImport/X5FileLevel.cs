// ReSharper disable InconsistentNaming

namespace ElsaFen.LibInternal.Basics.Enumerations.AdministratorImport
{
    /// <summary>
    ///     X5 file levels
    /// </summary>
    public enum X5FileLevel
    {
        /// <summary>
        ///     Base
        /// </summary>
        Base = 0,

        /// <summary>
        ///     Device
        /// </summary>
        Device = 1,

        /// <summary>
        ///     DeviceCfg
        /// </summary>
        DeviceCfg = 2,

        /// <summary>
        ///     MonitoringCfg
        /// </summary>
        MonitoringCfg = 3,

        /// <summary>
        ///     Data
        /// </summary>
        Data = 4
    }
}

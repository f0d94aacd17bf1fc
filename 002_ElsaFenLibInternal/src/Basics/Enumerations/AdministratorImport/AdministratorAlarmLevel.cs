using ElsaFen.LibInternal.Basics.Attributes;

// ReSharper disable InconsistentNaming

namespace ElsaFen.LibInternal.Basics.Enumerations.AdministratorImport
{
    /// <summary>
    ///     Administrator alarm levels
    /// </summary>
    public enum AdministratorAlarmLevel
    {
        /// <summary>
        ///     NoAlarm
        /// </summary>
        [AdministratorAlarmLevel("NoAlarm")] NoAlarm = 0,

        /// <summary>
        ///     PreAlarm
        /// </summary>
        [AdministratorAlarmLevel("PreAlarm")] PreAlarm = 1,

        /// <summary>
        ///     MainAlarm
        /// </summary>
        [AdministratorAlarmLevel("MainAlarm")] MainAlarm = 2
    }
}

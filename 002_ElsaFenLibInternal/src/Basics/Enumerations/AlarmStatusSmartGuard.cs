/*
 * Reuses AlarmStatusDevice numbers for shared states, so Hsb equals MainAlarm (3000), and adds
 * bearing-damage levels from 5000 upward.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum AlarmStatusSmartGuard
    {
        NotDefined = AlarmStatusDevice.NotDefined,
        NoAlarm = AlarmStatusDevice.NoAlarm,
        Hsb = AlarmStatusDevice.MainAlarm,
        BearingDamageMinor = 5000,
        BearingDamageMedium = 6000,
        BearingDamageMajor = 7000,        
        SignalQuality = 15000        
    }
}

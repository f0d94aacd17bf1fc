/*
 * Two-state alarm whose NoAlarm value is 0 and Alarm value is 1000.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum AlarmStatusSimple
    {
        NoAlarm = 0,
        Alarm = 1000
    }
}

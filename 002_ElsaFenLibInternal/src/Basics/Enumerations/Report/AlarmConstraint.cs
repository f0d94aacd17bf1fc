/*
 * Chooses whether a report covers all alarm states or only a restricted subset.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Report // ElsaFen.LibInternal.Basics.Enumerations.Report
{
    public enum AlarmConstraint
    {
        AllAlarmStates,
        RestrictAlarmStates,
    }
}

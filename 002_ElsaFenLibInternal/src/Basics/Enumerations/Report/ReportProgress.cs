/*
 * Report sections that progress can be reported for: device info, alarms, logbook, single tags.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Report // ElsaFen.LibInternal.Basics.Enumerations.Report
{
    public enum ReportProgress
    {
        DeviceInfo,
        AlarmReport,
        LogBook,
        SingleTags
    }
}

/*
 * Says whether a time range is counted from its start or from its end.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Report
{
    public enum TimeRange
    {
        FromStart,
        FromEnd,
    }
}

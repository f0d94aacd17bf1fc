/*
 * Lists whether a period is counted in days or in values.
 */
namespace ElsaFen.Viewer.Viewer.Classes
{
    public enum PeriodType
    {
        Days,

        Values
    }
}

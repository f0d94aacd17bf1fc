/*
 * Report scope: the full report, a constrained report, or only the last measurement.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Report // ElsaFen.LibInternal.Basics.Enumerations.Report
{
    public enum ReportConstraint
    {
        FullReport,
        ConstraintReport,
        LastMeasurement,
    }
}

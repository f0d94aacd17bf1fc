/*
 * Report element that wraps a single Cell as a nested report; a null cell is rejected with
 * ArgumentNullException.
 */
namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public class SubReport : ReportElementBase
    {
        public SubReport(Cell subReport)
        {
            Report = subReport ?? throw new System.ArgumentNullException(nameof(subReport));
        }

        public Cell Report { get; }
    }
}

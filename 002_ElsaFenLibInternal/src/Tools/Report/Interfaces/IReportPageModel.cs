/*
 * A page model that carries the report options it works with.
 */
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.LibInternal.Tools.Report.Interfaces
{
    public interface IReportPageModel
    {
        IReportOptions ReportOptions { get; set; }
    }
}

/*
 * Describes a view model that holds the report output folder page model.
 */
using ElsaFen.SmartUtility.Interfaces.UseCases.Report;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Report
{
    public interface IReportPageOutputFolderViewModel
    {
        IReportPageOutputFolderModel Model { get; set; }
    }
}

using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Report
{
    /// <summary>
    /// Model of the report page that selects the sensors of the data folder to report on.
    /// </summary>
    public interface IReportPageSelectSensorModel : IFolderSensorModel, IReportPageModel
    {
    }
}

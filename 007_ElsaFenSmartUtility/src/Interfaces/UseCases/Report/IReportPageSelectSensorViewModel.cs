/*
 * Describes the report sensor selection view model: the common folder sensor commands plus its own
 * model.
 */
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Report
{
    public interface IReportPageSelectSensorViewModel : IFolderSensorViewModelBase
    {
        IReportPageSelectSensorModel Model { get; set; }
    }
}

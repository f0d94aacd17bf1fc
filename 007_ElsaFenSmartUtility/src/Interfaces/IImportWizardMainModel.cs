/*
 * Import wizard model that joins the result-container and wizard-base contracts with a settable
 * import data sub-model.
 */
using ElsaFen.LibVisual.Wpf.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IImportWizardMainModel : IResultContainerModel, IWizardModelBase
    {
        IImportDataModel ImportDataModel { get; set; }
    }
}

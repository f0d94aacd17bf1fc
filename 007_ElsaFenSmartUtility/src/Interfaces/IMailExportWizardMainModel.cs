/*
 * Mail export wizard model that joins the result-container and wizard-base contracts with a
 * settable mail export data sub-model.
 */
using ElsaFen.LibVisual.Wpf.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IMailExportWizardMainModel : IResultContainerModel, IWizardModelBase
    {
        IMailExportDataModel MailExportDataModel { get; set; }
    }
}

using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Common.Models;

namespace ElsaFen.SmartUtility.UseCases.ImportExport.Model
{
    /// <summary>
    /// The model of the mail export wizard: the export data of its page and the results.
    /// </summary>
    public class MailExportWizardMainModel : ResultContainerBaseModel, IMailExportWizardMainModel
    {
        /// <summary>
        /// Gets or sets the model of the export.
        /// </summary>
        public IMailExportDataModel MailExportDataModel { get; set; }
    }
}

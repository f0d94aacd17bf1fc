using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Common.ViewModels;

namespace ElsaFen.SmartUtility.UseCases.ImportExport.ViewModel
{
    /// <summary>
    /// Mail export page for selecting sensors; it reuses the folder sensor view model base.
    /// </summary>
    public class MailExportSelectSensorWizardPageViewModel : FolderSensorViewModelBase
    {
        #region Private Variable

        /// <summary>
        /// Main model of the mail export wizard that this page works on.
        /// </summary>
        private readonly IMailExportWizardMainModel mailExportWizardMainModel;

        #endregion
    }
}

using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibVisual.Wpf.Interfaces;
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

        /// <summary>
        /// Initializes a new instance of the <see cref="MailExportSelectSensorWizardPageViewModel" /> class.
        /// Leaving the page exports the data of the selected sensors.
        /// </summary>
        /// <param name="wizardViewModel">The mail export wizard; its model is an IMailExportWizardMainModel.</param>
        public MailExportSelectSensorWizardPageViewModel(IWizardViewModelBase wizardViewModel)
            : base(wizardViewModel, (wizardViewModel?.WizardModel as IMailExportWizardMainModel)?.MailExportDataModel, Strings.CaptionExportMeasurementData, Strings.HintExportMeasurementData, "MailExportSelectSensorWizardPage")
        {
            this.mailExportWizardMainModel = wizardViewModel?.WizardModel as IMailExportWizardMainModel;
            this.Action = () => this.mailExportWizardMainModel?.MailExportDataModel.ExportData();
        }

        /// <inheritdoc />
        public override bool IsValid()
        {
            return this.mailExportWizardMainModel != null && this.mailExportWizardMainModel.MailExportDataModel.IsValid();
        }
    }
}

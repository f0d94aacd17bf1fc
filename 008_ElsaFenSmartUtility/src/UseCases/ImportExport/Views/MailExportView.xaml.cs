namespace ElsaFen.SmartUtility.UseCases.ImportExport.Views
{
    /// <summary>
    /// The mail export page: the sensors, the period, the classifications, the formats and the
    /// directory of the export; its data context is a MailExportSelectSensorWizardPageViewModel.
    /// </summary>
    public partial class MailExportView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MailExportView" /> class.
        /// </summary>
        public MailExportView()
        {
            this.InitializeComponent();
        }
    }
}

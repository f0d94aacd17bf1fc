namespace ElsaFen.SmartUtility.UseCases.Options.Views
{
    using System.Windows.Controls;

    /// <summary>
    /// The report options page; its data context is an OptionPageReportSettingsViewModel.
    /// </summary>
    public partial class OptionPageReportSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionPageReportSettingsView" /> class.
        /// </summary>
        public OptionPageReportSettingsView()
        {
            this.InitializeComponent();
        }
    }
}

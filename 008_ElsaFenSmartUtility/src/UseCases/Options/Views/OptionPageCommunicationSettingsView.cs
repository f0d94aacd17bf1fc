namespace ElsaFen.SmartUtility.UseCases.Options.Views
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OptionPageCommunicationSettingsView.xaml.
    /// </summary>
    public partial class OptionPageCommunicationSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionPageCommunicationSettingsView" /> class.
        /// </summary>
        public OptionPageCommunicationSettingsView()
        {
            // Builds the UDP port, refresh-interval and parallel-transfer controls declared in the
            // XAML.
            this.InitializeComponent();
        }
    }
}

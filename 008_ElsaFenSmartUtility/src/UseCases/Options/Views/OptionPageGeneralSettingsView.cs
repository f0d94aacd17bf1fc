namespace ElsaFen.SmartUtility.UseCases.Options.Views
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OptionPageGeneralSettingsView.xaml.
    /// </summary>
    public partial class OptionPageGeneralSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionPageGeneralSettingsView" /> class.
        /// </summary>
        public OptionPageGeneralSettingsView()
        {
            // Builds the configuration-directory selector and the reset-warnings button declared
            // in the XAML.
            this.InitializeComponent();
        }
    }
}

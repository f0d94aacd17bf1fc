using System.Windows.Controls;

namespace ElsaFen.SmartUtility.UseCases.Options.Views
{
    /// <summary>
    /// Interaction logic for OptionPageUsernamePasswordSettingsView.xaml
    /// </summary>
    public partial class OptionPageUsernamePasswordSettingsView : UserControl
	{
		/// <summary>
		/// Builds the controls declared in the XAML; when the page is shown, its view model's
		/// LoadedCommand reads the sensors' user names and passwords.
		/// </summary>
		public OptionPageUsernamePasswordSettingsView()
		{
			InitializeComponent();
			Loaded += (sender, e) => (DataContext as ViewModels.OptionPageUsernamePasswordSettingsViewModel)?.LoadedCommand.Execute(null);
		}
	}
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ElsaFen.SmartUtility.UseCases.Options.Views
{
	/// <summary>
	/// Interaction logic for OptionPageEmailImportSettingsView.xaml
	/// </summary>
	public partial class OptionPageEmailImportSettingsView : UserControl
	{
		/// <summary>
		/// Only builds the rule list declared in the XAML; this class adds nothing else.
		/// </summary>
		public OptionPageEmailImportSettingsView()
		{
			InitializeComponent();
		}
	}
}

/*
 * Code-behind for the update-check settings page; it only builds the controls declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ElsaFen.SmartUtility.UseCases.Options.Views
{
	/// <summary>
	/// Interaction logic for OptionPageUpdateCheckSettingsView.xaml
	/// </summary>
	public partial class OptionPageUpdateCheckSettingsView : UserControl
	{
		public OptionPageUpdateCheckSettingsView()
		{
			InitializeComponent();
		}
	}
}

using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ElsaFen.SmartUtility.UseCases.Options.Views
{
    /// <summary>
    /// Interaction logic for OptionPageUsernamePasswordSettingsView.xaml
    /// </summary>
    public partial class OptionPageUsernamePasswordSettingsView : UserControl
	{
		/// <summary>
		/// Only builds the controls declared in the XAML; this class adds no behaviour of its own.
		/// </summary>
		public OptionPageUsernamePasswordSettingsView()
		{
			InitializeComponent();
		}
	}
}

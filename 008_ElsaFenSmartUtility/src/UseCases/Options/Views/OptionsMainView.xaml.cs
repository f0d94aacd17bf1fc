using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ElsaFen.LibInternal.Basics.MVVM.View;
using ElsaFen.LibInternal.Communication;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.SmartUtility.UseCases.Options.Views
{
	/// <summary>
	/// Interaction logic for OptionsMainView.xaml
	/// </summary>
	public partial class OptionsMainView : UserControl, IModalView
	{
		/// <summary>
		/// Builds the controls declared in the XAML (the modal behaviour comes from the IModalView
		/// contract); when the dialog is shown, its view model's LoadedCommand selects the start
		/// page.
		/// </summary>
		public OptionsMainView()
		{
			InitializeComponent();
			Loaded += (sender, e) => (DataContext as ViewModels.OptionsMainViewViewModel)?.LoadedCommand.Execute(null);
		}
	}
}

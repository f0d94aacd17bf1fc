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
		/// Only builds the controls declared in the XAML; the modal behaviour comes from the
		/// IModalView contract.
		/// </summary>
		public OptionsMainView()
		{
			InitializeComponent();
		}
	}
}

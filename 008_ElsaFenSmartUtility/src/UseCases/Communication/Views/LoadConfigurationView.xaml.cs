/*
 * Presents the configuration loading screen as a WPF user control built from its XAML markup.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.Views {
  using ElsaFen.LibVisual.Wpf.Controls;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Interaktionslogik für LoadConfigurationView.xaml
  /// </summary>
  public partial class LoadConfigurationView : UserControl {
    public LoadConfigurationView() {
      // InitializeComponent builds the control tree from the XAML, so named elements exist only
      // after it.
      this.InitializeComponent();
    }
  }
}

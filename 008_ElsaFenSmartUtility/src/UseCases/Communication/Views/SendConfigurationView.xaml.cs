/*
 * Presents the configuration sending screen as a WPF user control built from its XAML.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.Views {
  using ElsaFen.LibVisual.Wpf.Controls;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Interaktionslogik für SendConfigurationView.xaml
  /// </summary>
  public partial class SendConfigurationView : UserControl {
    public SendConfigurationView() {
      // InitializeComponent builds the control tree from the XAML, so named elements exist only
      // after it.
      this.InitializeComponent();
    }
  }
}

/*
 * Presents the sensor configuration screen as a WPF user control whose constructor only loads its
 * XAML markup.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.Views {
  using ElsaFen.LibVisual.Wpf.Controls;
  using ElsaFen.SmartUtility.UseCases.Communication.ViewModels;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Interaktionslogik für ConfigureSensorView.xaml
  /// </summary>
  public partial class ConfigureSensorView : UserControl {
    public ConfigureSensorView() {
      // InitializeComponent builds the control tree from the XAML, so named elements exist only
      // after it.
      this.InitializeComponent();
    }
  }
}

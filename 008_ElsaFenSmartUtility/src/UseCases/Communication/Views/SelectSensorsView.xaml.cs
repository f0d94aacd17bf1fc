/*
 * Presents the sensor selection screen as a WPF user control built from its XAML.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.Views {
  using ElsaFen.SmartUtility.Interfaces;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Interaktionslogik für SelectSensorsView.xaml
  /// </summary>
  public partial class SelectSensorsView : UserControl {
    public SelectSensorsView() {
      // InitializeComponent builds the control tree from the XAML, so named elements exist only
      // after it.
      this.InitializeComponent();
    }

  }
}

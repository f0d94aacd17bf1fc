/*
 * Presents the firmware file selection screen as a WPF user control built from its XAML.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.Views {
  using ElsaFen.LibVisual.Wpf.Controls;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Interaktionslogik für SelectFirmwareFileView.xaml
  /// </summary>
  public partial class SelectFirmwareFileView : UserControl {
    public SelectFirmwareFileView() {
      // InitializeComponent builds the control tree from the XAML, so named elements exist only
      // after it.
      this.InitializeComponent();
    }
  }
}

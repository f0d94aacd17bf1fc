/*
 * Presents the screen for choosing a time and a directory as a WPF user control built from its
 * XAML.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.Views {
  using ElsaFen.LibVisual.Wpf.Controls;
  using ElsaFen.SmartUtility.Interfaces;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Interaktionslogik für SelectTimeAndDirectoryView.xaml
  /// </summary>
  public partial class SelectTimeAndDirectoryView : UserControl {
    public SelectTimeAndDirectoryView() {
      // InitializeComponent builds the control tree from the XAML, so named elements exist only
      // after it.
      this.InitializeComponent();
    }
  }
}

/*
 * Presents the firmware update summary wizard page as a WPF user control built from its XAML.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.Views {
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Interaktionslogik für FirmwareUpdateSummaryWizardPageView.xaml
  /// </summary>
  public partial class FirmwareUpdateSummaryWizardPageView : UserControl {
    public FirmwareUpdateSummaryWizardPageView() {
      // InitializeComponent builds the control tree from the XAML, so named elements exist only
      // after it.
      this.InitializeComponent();
    }

  }
}

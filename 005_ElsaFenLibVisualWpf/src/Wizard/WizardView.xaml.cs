/*
 * Code-behind for a WPF user control that adds no behaviour beyond loading its markup.
 */
namespace ElsaFen.LibVisual.Wpf.Wizard {
    /// <summary>
    /// WizardView
    /// </summary>
    public partial class WizardView : System.Windows.Controls.UserControl {
        public WizardView() {
            // Builds the control's XAML content, so it must run before any named elements are
            // used.
            InitializeComponent();
        }
    }
}

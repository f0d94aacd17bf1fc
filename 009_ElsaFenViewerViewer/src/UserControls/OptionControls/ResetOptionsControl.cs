using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls
{
    /// <summary>
    /// Options page that sets all of the user's viewer settings back to their defaults (the
    /// factory defaults button).
    /// </summary>
    public class ResetOptionsControl : UserControlGlobalization, ITitledControl
    {
        public ResetOptionsControl()
        {
            Controls.Add(new FactoryDefaultsControl { Dock = DockStyle.Top });
        }

        public string Title => Strings.ViewerReset;
    }
}

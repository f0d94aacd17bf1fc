using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// The panel that holds a window's content inside its frame.
    /// </summary>
    public class InnerPanel : ContainerControl
    {
        public InnerPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;
        }
    }
}

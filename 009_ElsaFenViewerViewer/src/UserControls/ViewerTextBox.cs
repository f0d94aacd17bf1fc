using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Text box of the viewer, without a border of its own.
    /// </summary>
    public class ViewerTextBox : TextBox
    {
        public ViewerTextBox()
        {
            BorderStyle = BorderStyle.None;
        }
    }
}

using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Check box of the viewer, drawn flat.
    /// </summary>
    public class ViewerCheckBox : CheckBox
    {
        public ViewerCheckBox()
        {
            FlatStyle = FlatStyle.Flat;
        }
    }
}

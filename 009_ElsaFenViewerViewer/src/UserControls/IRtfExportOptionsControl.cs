using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// The dialog of the RTF export options.
    /// </summary>
    public interface IRtfExportOptionsControl
    {
        DialogResult ShowDialog();
    }
}

using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// The dialog of the image export options.
    /// </summary>
    public interface IImageExportOptionsControl
    {
        DialogResult ShowDialog();
    }
}

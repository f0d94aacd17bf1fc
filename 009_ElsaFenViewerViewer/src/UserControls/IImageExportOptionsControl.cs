using System;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// The dialog of the image export options: the image size and, for a file, where.
    /// </summary>
    public interface IImageExportOptionsControl : IDisposable
    {
        ImageExportOptions ImageExportOptions { get; }

        string Filename { get; }

        DialogResult ShowDialog();
    }
}

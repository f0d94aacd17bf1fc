using System;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// The dialog of the RTF export options: what to export and, for a file, where.
    /// </summary>
    public interface IRtfExportOptionsControl : IDisposable
    {
        RtfExportOptions RtfExportOptions { get; }

        string Filename { get; }

        DialogResult ShowDialog();
    }
}

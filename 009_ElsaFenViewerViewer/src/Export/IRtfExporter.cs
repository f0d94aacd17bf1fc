using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Export
{
    /// <summary>
    /// the interface for the rtf exporter implementation
    /// </summary>
    public interface IRtfExporter
    {
        /// <summary>
        /// Gets or sets the render control. Control, that should be rendered
        /// </summary>
        /// <value>The render control.</value>
        Control RenderControl { get; set; }

        /// <summary>
        /// Exports the rtf to clipboard.
        /// </summary>
        /// <param name="signal">The signal.</param>
        /// <param name="options">The options.</param>
        void ExportRtfToClipboard(IBaseData signal, RtfExportOptions options);

        /// <summary>
        /// Exports the rtf to file.
        /// </summary>
        /// <param name="signal">The signal.</param>
        /// <param name="options">The options.</param>
        /// <param name="filename">The filename.</param>
        /// <returns>save action result</returns>
        bool ExportRtfToFile(IBaseData signal, RtfExportOptions options, string filename);
    }
}

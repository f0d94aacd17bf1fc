using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Export
{
    /// <summary>
    /// interface for csv exporting
    /// </summary>
    public interface ICsvExporter
    {
        /// <summary>
        /// Exports the CSV to clipboard, that can be pasted to another application
        /// </summary>
        /// <param name="signals">The signals, that should be exported</param>
        /// <param name="options">The options for exporting, like decimal places</param>
        void ExportToClipboard(List<IBaseData> signals, CsvExportOptions options);

        /// <summary>
        /// Exports to file.
        /// </summary>
        /// <param name="signals">The signals, that should be exported</param>
        /// <param name="options">The options for exporting, like decimal places</param>
        /// <param name="filename">name of the csv export file (false if operation canceled or file is used by another application)</param>
        /// <returns>true if saved, false if operation canceled or file is used by another application</returns>
        bool ExportToFile(List<IBaseData> signals, CsvExportOptions options, string filename);
    }
}

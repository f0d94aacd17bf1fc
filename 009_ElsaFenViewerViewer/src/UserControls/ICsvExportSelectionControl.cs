namespace ElsaFen.Viewer.Viewer.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using ElsaFen.Viewer.Viewer.Interfaces;
    using ElsaFen.Viewer.Viewer.Options;

    /// <summary>
    /// Represents a dialog with a treeview which allows to select multiple signals (recursively).
    /// </summary>
    public interface ICsvExportSelectionControl: IDisposable
    {
        /// <summary>
        /// Options for exporting csv files
        /// </summary>
        CsvExportOptions CsvExportOptions { get; }

        /// <summary>
        /// Selected Signals
        /// </summary>
        List<IBaseData> SelectedSignals { get; }

        /// <summary>
        /// Filename
        /// </summary>
        string Filename { get; }

        /// <summary>
        /// Initializes the dialog
        /// </summary>
        /// <param name="signals">Signal objects (e. g., trends, spectrums).</param>
        /// <param name="activeSignal">Initially selected signal</param>
        void Initialize(ISignalContainerBase signals, IBaseData activeSignal);

        /// <summary>
        /// Shows a file dialog.
        /// </summary>
        /// <returns></returns>
        DialogResult ShowDialog();
    }
}

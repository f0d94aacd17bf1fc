namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;

    /// <summary>
    /// Represents a smarttUtility viewer form
    /// </summary>
    public interface ISmartUtilityViewerForm: IDisposable
    {
        #region Events

        /// <summary>
        /// Closed event
        /// </summary>
        event EventHandler Closed;

        #endregion Events

        #region Properties

        /// <summary>
        /// Start position
        /// </summary>
        FormStartPosition StartPosition { get; set; }

        /// <summary>
        /// Window state
        /// </summary>
        FormWindowState WindowState { get; set; }

        /// <summary>
        /// Left
        /// </summary>
        int Left { get; set; }

        /// <summary>
        /// Top
        /// </summary>
        int Top { get; set; }

        /// <summary>
        /// Client size
        /// </summary>
        Size ClientSize { get; set; }

        /// <summary>
        /// Form
        /// </summary>
        Form Form { get; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Add Page
        /// </summary>
        /// <param name="fileNames"></param>
        void AddPage(Dictionary<string, MeasurementHelperBase> fileNames);

        /// <summary>
        /// Show dialog
        /// </summary>
        DialogResult ShowDialog();

        #endregion Methods
    }
}

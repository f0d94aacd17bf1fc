using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// interface for about form
    /// </summary>
    public interface IAboutForm : IDisposable
    {
        /// <summary>
        /// Gets or sets text of extended license infomation
        /// </summary>
        string AboutText { get; set; }

        /// <summary>
        /// Sets the location of form in screen coordinates
        /// </summary>
        /// <param name="mousePos">coordinates</param>
        void SetLocation(Point mousePos);

        /// <summary>
        /// Closes the view
        /// </summary>
        void CloseView();

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <returns>dialog result</returns>
        DialogResult ShowDialog();        
    }
}

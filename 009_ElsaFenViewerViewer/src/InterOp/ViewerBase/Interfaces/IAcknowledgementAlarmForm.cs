using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Interfaces
{
    /// <summary>
    /// AcknowledgementAlarmForm interface
    /// </summary>
    public interface IAcknowledgementAlarmForm
    {
        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>The comment.</value>
        string Comment { get; set; }

        /// <summary>
        /// Shows the modal dialog.
        /// </summary>
        DialogResult ShowModalDialog();
    }
}

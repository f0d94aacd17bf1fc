/*
 * A modal dialog where the user types a free-text comment when acknowledging an alarm. The caller
 * may preset Comment, calls ShowModalDialog, and then reads Comment back from the multiline text
 * box. The designer makes the OK button return DialogResult.OK, and SetResources relabels that
 * button with the localized save text.
 */
using System;
using System.Windows.Forms;

using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
    public partial class AcknowledgementAlarmForm : NuFormGlobalization, IAcknowledgementAlarmForm
    {
        private UserControls.OkCancel okCancelAcknowledgementAlarm;

        private Label labelAcknowledgementComment;
        private TextBox textBoxAcknowledgementComment;

        public AcknowledgementAlarmForm()
        {
            InitializeComponent();
            MakeBorderless();
            textBoxAcknowledgementComment.Focus();
        }

        /// <summary>
        /// Reads and writes the text box directly, so no separate copy of the comment is kept.
        /// </summary>
        public string Comment
        {
            set
            {
                textBoxAcknowledgementComment.Text = value;
            }

            get
            {
                return textBoxAcknowledgementComment.Text;
            }
        }

        public DialogResult ShowModalDialog()
        {
            return ShowDialog();
        }

        public void OnShown(EventArgs e)
        {
            base.OnShown(e);
            textBoxAcknowledgementComment.Focus();
        }

        protected override void SetResources()
        {
            okCancelAcknowledgementAlarm.buttonOk.Text = Strings.Save;
            labelAcknowledgementComment.Text = Strings.Comment;
            Text = Strings.AcknowledgeAlarm;
        }
    }
}

/*
 * A top-most tool window that shows either counted or indeterminate progress. InitProgress resets
 * the bar for a known number of steps, shows the form and returns a StepDelegate. Each call of
 * that delegate runs DoStep, which updates the label, advances the bar by one and pumps the
 * message loop so the window can repaint while the caller keeps the UI thread busy. When autoHide
 * is set, the form hides itself once the bar reaches its maximum. InitIndeterminate instead
 * switches to a marquee bar with fixed text.
 */
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class ProgressForm : ElsaFen.Viewer.Viewer.Forms.ToolWindowForm, ElsaFen.Viewer.Viewer.Forms.IProgressForm
    {
        /// <summary>
        /// The same delegate instance is handed out by every InitProgress call and is cleared in
        /// Dispose.
        /// </summary>
        private StepDelegate step;
        private bool autoHide;
        private ProgressBar ProgressBar;
        private Label LabelProgressText;
        public string Description { get; set; } = Strings.ProgressCurrentFile;

        public ProgressForm()
        {
            this.InitializeComponent();
            this.step = new StepDelegate(this.DoStep);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MakeBorderless();
        }

        internal int ProgressValue => this.ProgressBar.Value;

        internal string ProgressText => this.LabelProgressText.Text;

        internal int ProgressMax => this.ProgressBar.Maximum;

        public StepDelegate InitProgress(int stepCount)
        {
            // Reset first, so the one-argument overload never hides on its own; the two-argument
            // overload sets the flag again after this call returns.
            this.autoHide = false;
            this.LabelProgressText.Text = string.Empty;
            this.ProgressBar.Maximum = stepCount;
            this.ProgressBar.SetProgressNoAnimation(0);
            this.ProgressBar.Style = ProgressBarStyle.Continuous;
            this.ShowCentered();
            return this.step;
        }

        public StepDelegate InitProgress(int stepCount, bool hide)
        {
            this.InitProgress(stepCount);
            this.autoHide = hide;
            return this.step;
        }

        public void InitIndeterminate(string text)
        {
            this.LabelProgressText.Text = text;
            this.ProgressBar.Style = ProgressBarStyle.Marquee;
            this.Show();
        }

        /// <summary>
        /// Declared with new, so a call through a Form or Control reference reaches base Hide
        /// directly and skips resetting the label and bar.
        /// </summary>
        public new void Hide()
        {
            this.LabelProgressText.Text = string.Empty;
            this.ProgressBar.SetProgressNoAnimation(0);
            this.Invalidate(true);
            base.Hide();
        }

        protected override void SetResources()
        {
            base.SetResources();
            this.Text = Strings.Progress;
        }

        private void DoStep(string currentItemText)
        {
            // The label shows Description, Strings.Colon, a space and the item text; a null or
            // empty Description shows the item text alone.
            this.LabelProgressText.Text = !string.IsNullOrEmpty(this.Description) ? string.Format("{0}{1} {2}", this.Description, Strings.Colon, currentItemText) : currentItemText;
            this.ProgressBar.SetProgressNoAnimation(this.ProgressBar.Value + 1);
            this.Invalidate();
            // For example, with InitProgress(3, true) the third step brings Value to 3, which
            // equals Maximum, and the form hides; Hide then resets Value to 0.
            if ((this.ProgressValue == this.ProgressMax) && this.autoHide)
                this.Hide();
            Application.DoEvents();
        }

        protected override void Dispose(bool disposing)
        {
            if (this.step != null)
                this.step = (StepDelegate)null;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.LabelProgressText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ProgressBar
            // 
            this.ProgressBar.ForeColor = System.Drawing.Color.Lime;
            this.ProgressBar.Location = new System.Drawing.Point(35, 90);
            this.ProgressBar.Maximum = 15;
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(510, 23);
            this.ProgressBar.Step = 1;
            this.ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBar.TabIndex = 0;
            this.ProgressBar.Value = 2;
            // 
            // LabelProgressText
            // 
            this.LabelProgressText.AutoEllipsis = true;
            this.LabelProgressText.Location = new System.Drawing.Point(35, 50);
            this.LabelProgressText.Name = "LabelProgressText";
            this.LabelProgressText.Size = new System.Drawing.Size(510, 38);
            this.LabelProgressText.TabIndex = 1;
            this.LabelProgressText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(584, 158);
            this.Controls.Add(this.LabelProgressText);
            this.Controls.Add(this.ProgressBar);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Name = "ProgressForm";
            this.ShowCloseButton = false;
            this.Text = "Progress";
            this.TopMost = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.SetChildIndex(this.ProgressBar, 0);
            this.Controls.SetChildIndex(this.LabelProgressText, 0);
            this.ResumeLayout(false);

        }

        bool IProgressForm.Visible => Visible;
        void IProgressForm.BringToFront() => base.BringToFront();
    }
}

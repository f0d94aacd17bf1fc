/*
 * Lays out the condition analyser window as a single read-only, borderless rich text box filling
 * the form.
 */
namespace ElsaFen.Viewer.Viewer.Forms
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ConditionAnalyzerForm
    {
        private RichTextBox richTextBoxInfo;

        private void InitializeComponent()
        {
            this.richTextBoxInfo = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();

            // 
            // richTextBoxInfo
            // 
            this.richTextBoxInfo.BackColor = SystemColors.Window;
            this.richTextBoxInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxInfo.Location = new System.Drawing.Point(10, 40);
            this.richTextBoxInfo.Name = "richTextBoxInfo";
            this.richTextBoxInfo.ReadOnly = true;
            this.richTextBoxInfo.Size = new System.Drawing.Size(724, 456);
            this.richTextBoxInfo.TabIndex = 1;
            this.richTextBoxInfo.Text = "";

            // 
            // ConditionAnalyzerForm
            //  
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(744, 506);
            this.Controls.Add(this.richTextBoxInfo);
            this.ForeColor = Color.FromArgb(23, 23, 23);
            this.MinimumSize = new System.Drawing.Size(470, 250);
            this.Name = "ConditionAnalyzerForm";
            this.Text = "ConditionAnalyzerForm";
            this.Controls.SetChildIndex(this.richTextBoxInfo, 0);
            this.ResumeLayout(false);
        }
    }
}

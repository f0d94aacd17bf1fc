/*
 * A read-only tool window that shows a signal's properties as RTF in a docked rich text box. Its
 * caption is a localized prefix plus the resource string of the signal description.
 */
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class SignalProperties : ToolWindowForm
    {
        RichTextBox richTextBoxSignalProperties;

        // Constructors

        public SignalProperties(SignalDescription titleResource)
        {
            TitleResourceName = titleResource;

            InitializeComponent();
        }

        public SignalProperties()
        {
            InitializeComponent();
            MakeBorderless();
        }

        public void SetSignalInfo(string document)
        {
            // Assigning Rtf replaces the whole content; RichTextBox throws ArgumentException when
            // the string is not valid RTF.
            richTextBoxSignalProperties.Rtf = document;
        }

        protected override void SetResources()
        {
            base.SetResources();
            Text = Strings.ViewerProperties + " - " + StringResourceHelper.GetResourceString(TitleResourceName);
        }

        void InitializeComponent()
        {
            this.richTextBoxSignalProperties = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBoxSignalProperties
            // 
            this.richTextBoxSignalProperties.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxSignalProperties.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxSignalProperties.Cursor = System.Windows.Forms.Cursors.Default;
            this.richTextBoxSignalProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxSignalProperties.Location = new System.Drawing.Point(15, 40);
            this.richTextBoxSignalProperties.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBoxSignalProperties.Name = "richTextBoxSignalProperties";
            this.richTextBoxSignalProperties.ReadOnly = true;
            this.richTextBoxSignalProperties.Size = new System.Drawing.Size(555, 310);
            this.richTextBoxSignalProperties.TabIndex = 10;
            this.richTextBoxSignalProperties.Text = "";
            // 
            // SignalProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(580, 360);
            this.Controls.Add(this.richTextBoxSignalProperties);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.MinimumSize = new System.Drawing.Size(580, 360);
            this.Name = "SignalProperties";
            this.Sizeable = true;
            this.Controls.SetChildIndex(this.richTextBoxSignalProperties, 0);
            this.ResumeLayout(false);
        }
    }
}

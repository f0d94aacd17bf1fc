/*
 * A borderless tool window with one docked multiline text box, used as a scratch pad. Add appends
 * text to it, and DebugText reads back everything that was appended or typed.
 */
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <summary>
    /// Formular zum schnellen Überprüfen von Daten.
    /// </summary>
    public class DebugForm : ToolWindowForm
    {
        /// <summary>
        /// Formular initialisieren.
        /// </summary>
        public DebugForm()
        {
            InitializeComponent();

            // Called after InitializeComponent so that it works on the fully built form.
            MakeBorderless();
        }
        /// <summary>
        /// Text im Formular.
        /// </summary>
        public string DebugText => textBox1.Text;
        /// <summary>
        /// Text im Formular anhängen.
        /// </summary>
        /// <param name="text">Der anzufügende Text.</param>
        public void Add(string text)
        {
            // Each call adds a trailing "\n", so Add("a") followed by Add("b") leaves "a\nb\n" in
            // DebugText.
            textBox1.AppendText(text + "\n");
        }
        #region Generated Code
        private TextBox textBox1;

        private void InitializeComponent()
        {
            textBox1 = new TextBox();
            SuspendLayout();
            // 
            // textBox1
            // 
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Dock = DockStyle.Fill;
            textBox1.Location = new System.Drawing.Point(10, 40);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ScrollBars = ScrollBars.Both;
            textBox1.Size = new System.Drawing.Size(937, 670);
            textBox1.TabIndex = 0;
            textBox1.WordWrap = false;
            // 
            // DebugForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(957, 720);
            Controls.Add(textBox1);
            ForeColor = System.Drawing.Color.FromArgb(23, 23, 23);
            Name = "DebugForm";
            Sizeable = true;
            Text = "DebugForm";
            Controls.SetChildIndex(textBox1, 0);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}

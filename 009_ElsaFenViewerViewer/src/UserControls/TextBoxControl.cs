/*
 * A bordered filter input that shows a gray hint label while it is empty and a clear button while
 * it holds text. Typed text is reported through TextEdited only when Enter is pressed or the clear
 * button is clicked, not on every keystroke. On Enter the text is added to the history list passed
 * to SetFilterHistory and to the autocomplete suggestions. Those suggestions are rebuilt from that
 * list whenever the hint label is clicked. The control paints its own white background and dark
 * border, and re-centres the text box on every resize.
 */
namespace ElsaFen.Viewer.Viewer.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Globalization.ResourceHelper;
    using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

    public class TextBoxControl : UserControlGlobalization
    {
        /// <summary>
        /// Held by reference from SetFilterHistory, so entries added on Enter also appear in the
        /// caller's list. A null value turns off both history and autocomplete.
        /// </summary>
        private List<string> history;
        private IContainer components;
        private TextBox textBox;
        private PictureBox closeButtonPictureBox;
        private Label labelHintText;

        public TextBoxControl()
        {
            this.InitializeComponent();

            // User painting combined with redraw on resize lets OnPaint draw the border again at
            // the new size.
            this.ResizeRedraw = true;
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // When the field loses focus, the hint comes back only if the text is empty.
            // OnTextChanged never shows the hint again by itself.
            this.textBox.LostFocus += (_, __) => { this.labelHintText.Visible = this.textBox.Text.Length == 0; };
        }

        public Action<string> TextEdited { get; set; }

        public string TextValue
        {
            get => this.textBox.Text;
            set => this.textBox.Text = value;
        }

        #region client functionality

        public void SetFilterHistory(List<string> value) => this.history = value;

        #endregion

        #region framework

        protected override void SetResources()
        {
            this.labelHintText.Text = Strings.ViewerFilterTerm;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);

            // Subtracting one from the width and height keeps the right and bottom border lines
            // inside the client area.
            Rectangle rectangle = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, rectangle);
        }

        /// <summary>
        /// Left empty because OnPaint clears the whole surface to white itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Layout is adjusted only once all three child controls exist.
            if (this.textBox != null && this.labelHintText != null && this.closeButtonPictureBox != null)
            {
                // Centres the text box vertically, then lifts it by ScaleY(1). For example, Height
                // 20 and a text box height of 13 give (20-13)/2 = 3 by integer division, minus
                // ScaleY(1).
                this.labelHintText.Top = this.textBox.Top = ((this.Height - this.textBox.Height) / 2) - this.ScaleY(1);
                this.textBox.Left = this.ScaleX(4);
                // Fills the space left of the right-docked close button. For example, with Width
                // 160, a Left of 4 and a 16-wide button, the width is 160 - 4 - 16 = 140.
                this.textBox.Width = this.Width - this.textBox.Left - this.closeButtonPictureBox.Width;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void CloseButtonPictureBoxMouseLeave(object sender, EventArgs e)
        {
            this.closeButtonPictureBox.BackgroundImage = ImageResourceHelper.GetCloseButtonUpResourceBitmap();
        }

        private void CloseButtonPictureBoxMouseEnter(object sender, EventArgs e)
        {
            this.closeButtonPictureBox.BackgroundImage = ImageResourceHelper.GetCloseButtonHoverResourceBitmap();
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            // The clear button's visibility follows the text length. Its image is reset to the up
            // state in case a hover image is still showing.
            this.closeButtonPictureBox.Visible = this.textBox.TextLength > 0;
            if (this.textBox.TextLength > 0)
            {
                this.labelHintText.Visible = false;
            }
            this.closeButtonPictureBox.BackgroundImage = ImageResourceHelper.GetCloseButtonUpResourceBitmap();
        }

        private void CloseButtonPictureBoxClick(object sender, EventArgs e)
        {
            this.closeButtonPictureBox.Visible = false;
            this.labelHintText.Visible = true;
            this.textBox.Clear();

            // Raised after clearing, so listeners receive the empty string.
            this.TextEdited?.Invoke(this.textBox.Text);
        }

        private void OnLabelHintTextClick(object sender, EventArgs e)
        {
            // The suggestion list is rebuilt from a copy of the history on every click of the hint
            // label.
            if (this.history != null)
            {
                this.textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.textBox.AutoCompleteCustomSource = new AutoCompleteStringCollection();
                this.textBox.AutoCompleteCustomSource.AddRange(history.ToArray());
                this.textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }

            this.labelHintText.Visible = false;
            this.textBox.Focus();
        }

        private void TextBox_Click(object sender, EventArgs e)
        {
            this.labelHintText.Visible = false;
        }

        private void TextBoxControl_Click(object sender, EventArgs e)
        {
            this.textBox.Focus();
        }

        private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // With a null history the comparison yields null rather than false, so nothing is
                // recorded. Text already in the history is not added again.
                if (this.history?.Contains(this.textBox.Text) == false)
                {
                    this.history.Add(this.textBox.Text);
                    this.textBox.AutoCompleteCustomSource.Add(this.textBox.Text);
                }

                this.TextEdited?.Invoke(this.textBox.Text);

                // Marks the key as handled and suppresses the key press, so the Enter is not
                // passed on to the text box.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void InitializeComponent()
        {
            this.labelHintText = new Label();
            this.textBox = new TextBox();
            this.closeButtonPictureBox = new PictureBox();
            ((ISupportInitialize)this.closeButtonPictureBox).BeginInit();
            this.SuspendLayout();

            // labelHintText
            this.labelHintText.AutoEllipsis = true;
            this.labelHintText.BackColor = Color.Transparent;
            this.labelHintText.Cursor = Cursors.IBeam;
            this.labelHintText.ForeColor = SystemColors.GrayText;
            this.labelHintText.Location = new Point(4, 1);
            this.labelHintText.Name = "labelHintText";
            this.labelHintText.Size = new Size(158, 18);
            this.labelHintText.TabIndex = 2;
            this.labelHintText.Text = "##";
            this.labelHintText.Click += this.OnLabelHintTextClick;

            // textBox
            this.textBox.AcceptsReturn = true;
            this.textBox.BackColor = SystemColors.Window;
            this.textBox.BorderStyle = BorderStyle.None;
            this.textBox.Location = new Point(4, 1);
            this.textBox.Margin = new Padding(0);
            this.textBox.Name = "textBox";
            this.textBox.Size = new Size(138, 13);
            this.textBox.TabIndex = 0;
            this.textBox.Click += this.TextBox_Click;
            this.textBox.TextChanged += this.OnTextChanged;
            this.textBox.KeyDown += this.OnTextBoxKeyDown;

            // closeButtonPictureBox
            this.closeButtonPictureBox.BackgroundImageLayout = ImageLayout.Center;
            this.closeButtonPictureBox.Cursor = Cursors.Default;
            this.closeButtonPictureBox.Dock = DockStyle.Right;
            this.closeButtonPictureBox.Location = new Point(143, 1);
            this.closeButtonPictureBox.Name = "closeButtonPictureBox";
            this.closeButtonPictureBox.Size = new Size(16, 18);
            this.closeButtonPictureBox.TabIndex = 1;
            this.closeButtonPictureBox.TabStop = false;
            this.closeButtonPictureBox.Visible = false;
            this.closeButtonPictureBox.Click += this.CloseButtonPictureBoxClick;
            this.closeButtonPictureBox.MouseEnter += this.CloseButtonPictureBoxMouseEnter;
            this.closeButtonPictureBox.MouseLeave += this.CloseButtonPictureBoxMouseLeave;

            // TextBoxControl
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.labelHintText);
            this.Controls.Add(this.closeButtonPictureBox);
            this.Controls.Add(this.textBox);
            this.Cursor = Cursors.IBeam;
            this.Name = "TextBoxControl";
            this.Padding = new Padding(1);
            this.Size = new Size(160, 20);
            this.Click += this.TextBoxControl_Click;
            ((ISupportInitialize)this.closeButtonPictureBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

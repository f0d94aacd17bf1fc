using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Delegates;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// An optional image, a title and a spin box for a whole number; SpinEditorChanged reports
    /// each change of the value.
    /// </summary>
    public class SpinEditorControl : UserControl
    {
        private readonly PictureBox pictureBox;
        private readonly Label titleLabel;
        private readonly NumericUpDown spinEdit;

        public SpinEditorControl()
        {
            spinEdit = new NumericUpDown { Dock = DockStyle.Right, Width = 60 };
            pictureBox = new PictureBox { Dock = DockStyle.Left, Width = 20, SizeMode = PictureBoxSizeMode.CenterImage, Visible = false };
            titleLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            Controls.Add(titleLabel);
            Controls.Add(pictureBox);
            Controls.Add(spinEdit);
            Height = 24;
            spinEdit.ValueChanged += (s, e) => SpinEditorChanged?.Invoke(this, EventArgs.Empty);
        }

        public event SpinEditorChanged SpinEditorChanged;

        public string Title
        {
            get => titleLabel.Text;
            set => titleLabel.Text = value;
        }

        public Image Image
        {
            get => pictureBox.Image;
            set
            {
                pictureBox.Image = value;
                pictureBox.Visible = value != null;
            }
        }

        public int SpinEditWidth
        {
            get => spinEdit.Width;
            set => spinEdit.Width = value;
        }

        public int Value
        {
            get => (int)spinEdit.Value;
            set => spinEdit.Value = Math.Max(spinEdit.Minimum, Math.Min(spinEdit.Maximum, value));
        }

        /// <summary>
        /// Sets the range and the value, the value kept within the range.
        /// </summary>
        public void InitSpinEdit(int minimum, int maximum, int value)
        {
            spinEdit.Minimum = minimum;
            spinEdit.Maximum = maximum;
            Value = value;
        }
    }
}

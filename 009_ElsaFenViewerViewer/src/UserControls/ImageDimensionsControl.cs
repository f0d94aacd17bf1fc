using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Chooses the size of an exported image: the size of the diagram, or a width and height
    /// between a minimum and a maximum size.
    /// </summary>
    public class ImageDimensionsControl : UserControl
    {
        private readonly RadioButton radioButtonCurrent;
        private readonly RadioButton radioButtonCustom;
        private readonly NumericUpDown numericWidth;
        private readonly NumericUpDown numericHeight;
        private Size currentSize;

        public ImageDimensionsControl()
        {
            radioButtonCurrent = new RadioButton { Location = new Point(4, 4), AutoSize = true, Checked = true };
            radioButtonCustom = new RadioButton { Location = new Point(4, 32), AutoSize = true };
            numericWidth = new NumericUpDown { Location = new Point(60, 60), Width = 70 };
            numericHeight = new NumericUpDown { Location = new Point(200, 60), Width = 70 };
            var labelWidth = new Label { Location = new Point(4, 62), AutoSize = true, Text = Strings.ImageDimensionsControlWidth };
            var labelHeight = new Label { Location = new Point(144, 62), AutoSize = true, Text = Strings.ImageDimensionsControlHeight };
            Controls.AddRange(new Control[] { radioButtonCurrent, radioButtonCustom, labelWidth, numericWidth, labelHeight, numericHeight });
            radioButtonCustom.CheckedChanged += (s, e) => numericWidth.Enabled = numericHeight.Enabled = radioButtonCustom.Checked;
            radioButtonCurrent.Text = Strings.ImageDimensionsControlDiagramSize;
            radioButtonCustom.Text = Strings.ImageDimensionsControlCustomSize;
        }

        public bool UseCurrentSize => radioButtonCurrent.Checked;

        /// <summary>
        /// The size chosen: the diagram's size, or the width and height entered.
        /// </summary>
        public Size ImageSize => UseCurrentSize ? currentSize : new Size((int)numericWidth.Value, (int)numericHeight.Value);

        public void Initialize(Size minimum, Size maximum, Size current, ImageDimensionOptions options)
        {
            currentSize = current;
            numericWidth.Minimum = minimum.Width;
            numericWidth.Maximum = Math.Max(minimum.Width, maximum.Width);
            numericHeight.Minimum = minimum.Height;
            numericHeight.Maximum = Math.Max(minimum.Height, maximum.Height);
            numericWidth.Value = Math.Max(numericWidth.Minimum, Math.Min(numericWidth.Maximum, options.CustomSize.Width));
            numericHeight.Value = Math.Max(numericHeight.Minimum, Math.Min(numericHeight.Maximum, options.CustomSize.Height));
            radioButtonCurrent.Checked = options.UseDiagramSize;
            radioButtonCustom.Checked = !options.UseDiagramSize;
            numericWidth.Enabled = numericHeight.Enabled = !options.UseDiagramSize;
        }
    }
}

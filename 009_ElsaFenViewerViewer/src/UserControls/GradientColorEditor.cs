using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Edits one level of a colour gradient: its value, its colour (chosen in a colour dialog) and,
    /// where allowed, whether the range beyond it is cut off.
    /// </summary>
    public class GradientColorEditor : UserControl
    {
        private readonly Label captionLabel;
        private readonly TextBox valueBox;
        private readonly Button colorButton;
        private readonly CheckBox cutBox;
        private double value;
        private int decimalPlaces;

        public GradientColorEditor()
        {
            captionLabel = new Label { Location = new Point(0, 4), Width = 90 };
            valueBox = new TextBox { Location = new Point(92, 0), Width = 80 };
            colorButton = new Button { Location = new Point(176, 0), Size = new Size(24, 22), FlatStyle = FlatStyle.Flat };
            cutBox = new CheckBox { Location = new Point(206, 2), AutoSize = true, Visible = false };
            Controls.AddRange(new Control[] { captionLabel, valueBox, colorButton, cutBox });
            Height = 26;
            valueBox.Leave += (s, e) => CommitValue();
            valueBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    CommitValue();
                }
            };
            colorButton.Click += OnColorButtonClick;
            cutBox.CheckedChanged += (s, e) => CutChanged?.Invoke(this, new EventArgs<bool>(cutBox.Checked));
        }

        public event ColorChanged ColorChanged;

        public event DoubleValueEdited ValueChanged;

        public event EventHandler<EventArgs<bool>> CutChanged;

        public string Caption
        {
            get => captionLabel.Text;
            set => captionLabel.Text = value;
        }

        public Color Color
        {
            get => colorButton.BackColor;
            set => colorButton.BackColor = value;
        }

        public int DecimalPlaces
        {
            get => decimalPlaces;
            set
            {
                decimalPlaces = value;
                ShowValue();
            }
        }

        public double Value
        {
            get => value;
            set
            {
                this.value = value;
                ShowValue();
            }
        }

        public bool AllowCut
        {
            get => cutBox.Visible;
            set => cutBox.Visible = value;
        }

        public bool Cut
        {
            get => cutBox.Checked;
            set => cutBox.Checked = value;
        }

        public string CutText
        {
            get => cutBox.Text;
            set => cutBox.Text = value;
        }

        private void ShowValue()
        {
            valueBox.Text = value.ToString("F" + decimalPlaces, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Offers the entered value to the handlers, which may refuse it; a refused or unreadable
        /// value is put back.
        /// </summary>
        private void CommitValue()
        {
            if (double.TryParse(valueBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double entered) && !entered.Equals(value))
            {
                var edited = new DoubleEdited { Value = entered, Accept = true };
                ValueChanged?.Invoke(this, new EventArgs<DoubleEdited>(edited));
                if (edited.Accept)
                {
                    value = edited.Value;
                }
            }

            ShowValue();
        }

        private void OnColorButtonClick(object sender, EventArgs e)
        {
            using (var dialog = new ColorDialog { Color = Color })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Color = dialog.Color;
                    ColorChanged?.Invoke(this, new EventArgs<Color>(dialog.Color));
                }
            }
        }
    }
}

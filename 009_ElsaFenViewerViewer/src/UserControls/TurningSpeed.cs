using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Input of a turning speed. TurningFrequency always holds Hz; the box shows Hz or, with
    /// DisplayAsHz false, revolutions per minute (Hz * 60). ValueEdited is called with the new
    /// frequency in Hz when the user leaves the box or presses Enter with a changed valid value.
    /// </summary>
    public class TurningSpeed : UserControl
    {
        private readonly TextBox textBox;
        private readonly Label unitLabel;
        private double turningFrequency;
        private bool displayAsHz = true;
        private string toolTipResourceName;
        private readonly ToolTip toolTip = new ToolTip();

        public TurningSpeed()
        {
            textBox = new TextBox { Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right };
            unitLabel = new Label { Dock = DockStyle.Right, Width = 40, TextAlign = ContentAlignment.MiddleLeft };
            Controls.Add(textBox);
            Controls.Add(unitLabel);
            textBox.Leave += (s, e) => TakeText();
            textBox.KeyDown += OnTextBoxKeyDown;
            ShowValue();
        }

        /// <summary>
        /// Called with the frequency in Hz after the user changed it.
        /// </summary>
        public Action<double> ValueEdited { get; set; }

        /// <summary>
        /// True shows Hz, false revolutions per minute.
        /// </summary>
        public bool DisplayAsHz
        {
            get => displayAsHz;
            set
            {
                displayAsHz = value;
                ShowValue();
            }
        }

        /// <summary>
        /// The turning frequency in Hz.
        /// </summary>
        public double TurningFrequency
        {
            get => turningFrequency;
            set
            {
                turningFrequency = value;
                ShowValue();
            }
        }

        /// <summary>
        /// Name of the Strings resource shown as tool tip of the box; null shows none.
        /// </summary>
        public string ToolTipResourceName
        {
            get => toolTipResourceName;
            set
            {
                toolTipResourceName = value;
                string text = string.IsNullOrEmpty(value) ? null : Strings.ResourceManager.GetString(value, Strings.Culture);
                toolTip.SetToolTip(textBox, text);
            }
        }

        private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TakeText();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ShowValue();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// A valid non-negative number that differs from the current value becomes the new value;
        /// anything else restores the shown value.
        /// </summary>
        private void TakeText()
        {
            if (double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double shown) && shown >= 0)
            {
                double hz = displayAsHz ? shown : shown / 60d;
                if (Math.Abs(hz - turningFrequency) > 1e-12)
                {
                    turningFrequency = hz;
                    ShowValue();
                    ValueEdited?.Invoke(hz);
                    return;
                }
            }

            ShowValue();
        }

        private void ShowValue()
        {
            double shown = displayAsHz ? turningFrequency : turningFrequency * 60d;
            textBox.Text = shown.ToString("0.###", CultureInfo.CurrentCulture);
            unitLabel.Text = displayAsHz ? "Hz" : "rpm";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

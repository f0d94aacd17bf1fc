using System.Globalization;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// A titled text box for a number: it accepts only digits, the decimal separator and, when
    /// allowed, a minus sign.
    /// </summary>
    public class ValueControl : NameControl
    {
        public ValueControl()
        {
            AllowNegativeValues = true;
            DecimalPlaces = 2;
        }

        public bool ReadOnly
        {
            get => textBox.ReadOnly;
            set => textBox.ReadOnly = value;
        }

        public int DecimalPlaces { get; set; }

        public bool AllowNegativeValues { get; set; }

        public int ClientControlWidth
        {
            get => clientPanel.Width;
            set => clientPanel.Width = value;
        }

        /// <summary>
        /// Reads the text as a number in the current culture.
        /// </summary>
        public bool TryGetNumericValue(out double value)
        {
            return double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value);
        }

        protected override void OnTextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            bool allowed = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)
                           || (DecimalPlaces > 0 && separator.IndexOf(e.KeyChar) >= 0)
                           || (AllowNegativeValues && e.KeyChar == '-');
            e.Handled = !allowed;
            if (allowed)
            {
                base.OnTextBoxKeyPress(sender, e);
            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Controls
{
    /// <summary>
    /// A slider for a number with one decimal place (a track bar of ten steps per unit); Init sets
    /// its range and value, Scroll reports each move by the user.
    /// </summary>
    public class ViewerSlider : UserControl
    {
        private const int StepsPerUnit = 10;
        private readonly TrackBar trackBar;

        public ViewerSlider()
        {
            trackBar = new TrackBar { Dock = DockStyle.Fill, TickStyle = TickStyle.None, SmallChange = 1, LargeChange = StepsPerUnit };
            trackBar.Scroll += (s, e) => Scroll?.Invoke(this, e);
            Controls.Add(trackBar);
            Height = trackBar.PreferredSize.Height;
        }

        public new event EventHandler Scroll;

        public double Minimum => trackBar.Minimum / (double)StepsPerUnit;

        public double Maximum => trackBar.Maximum / (double)StepsPerUnit;

        /// <summary>
        /// The value, kept within the range and rounded to a tenth.
        /// </summary>
        public double Value
        {
            get => trackBar.Value / (double)StepsPerUnit;
            set => trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, (int)Math.Round(value * StepsPerUnit)));
        }

        public void Init(double minimum, double maximum, double value)
        {
            trackBar.Minimum = (int)Math.Round(minimum * StepsPerUnit);
            trackBar.Maximum = Math.Max(trackBar.Minimum, (int)Math.Round(maximum * StepsPerUnit));
            Value = value;
        }
    }
}

using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Controls
{
    /// <summary>
    /// A slider for a whole number; Init sets its range and value.
    /// </summary>
    public class ViewerSlider : TrackBar
    {
        public ViewerSlider()
        {
            TickStyle = TickStyle.None;
        }

        public void Init(int minimum, int maximum, int value)
        {
            Minimum = minimum;
            Maximum = maximum;
            Value = Math.Max(minimum, Math.Min(maximum, value));
        }
    }
}

/*
 * Holds one immutable axis label: its text, where it is placed, the anchor it is centred on, and
 * whether it is drawn bold.
 */
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Axes
{
    public class AxisLabel
    {
        public AxisLabel(string value, Vector3 position, Vector2 center, bool bold = false)
        {
            Text = value;
            Position = position;
            Center = center;
            Bold = bold;
        }

        public bool Bold { get; }

        public Vector2 Center { get; }

        public Vector3 Position { get; }

        public string Text { get; }
    }
}

using System.Collections.Generic;
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Axes
{
    /// <summary>
    /// The value labels of one axis, rebuilt by the axis whenever its range or size changes.
    /// Positions are offsets from the axis origin in screen units (the axis grid adds them to its
    /// translation in the same way).
    /// </summary>
    public class AxisLabels : List<AxisLabel>
    {
        /// <summary>
        /// Draws every label with the text renderer at translate + label position. The horizontal
        /// anchor comes from the axis when it sets one (a right-aligned Y axis passes -1) and else
        /// from the label's centre (X and Z labels are centred on their tick: -0.5); the vertical
        /// anchor always comes from the axis. Empty labels only mark a tick and draw no text.
        /// scale is the axis extent the labels were laid out for; the positions already hold it.
        /// </summary>
        public void Render(Vector3 scale, Vector3 translate, Vector2 anchor, Matrix rotationMatrix, System.Drawing.Color color)
        {
            var renderer = Classes.DX.Instance.TextRenderer;

            foreach (AxisLabel label in this)
            {
                if (string.IsNullOrEmpty(label.Text))
                    continue;

                var textAnchor = new Vector2(anchor.X != 0 ? anchor.X : -label.Center.X, anchor.Y);
                renderer.Render(label.Text, translate + label.Position, textAnchor, rotationMatrix, color, label.Bold);
            }
        }
    }
}

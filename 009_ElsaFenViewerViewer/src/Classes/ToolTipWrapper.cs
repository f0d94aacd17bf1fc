using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Tool tips for areas of one control: each owner registers a text and an area, and the text
    /// of the area under the mouse is shown.
    /// </summary>
    public class ToolTipWrapper : IToolTipWrapper
    {
        private readonly Control control;
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<object, Tuple<string, RectangleF>> areas = new Dictionary<object, Tuple<string, RectangleF>>();
        private string shownText;

        public ToolTipWrapper(Control control)
        {
            this.control = control;
            control.MouseMove += OnMouseMove;
            control.MouseLeave += OnMouseLeave;
        }

        public void SetToolTip(string text, object owner, RectangleF area)
        {
            areas[owner] = Tuple.Create(text, area);
        }

        /// <summary>
        /// Shows the text for the whole control.
        /// </summary>
        public void SetToolTip(string text)
        {
            toolTip.SetToolTip(control, text);
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            string text = null;
            foreach (var area in areas.Values)
            {
                if (area.Item2.Contains(e.Location))
                {
                    text = area.Item1;
                }
            }

            if (text == shownText)
            {
                return;
            }

            shownText = text;
            if (string.IsNullOrEmpty(text))
            {
                toolTip.Hide(control);
            }
            else
            {
                toolTip.Show(text, control, e.X + 12, e.Y + 16);
            }
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            shownText = null;
            toolTip.Hide(control);
        }

        public void Dispose()
        {
            control.MouseMove -= OnMouseMove;
            control.MouseLeave -= OnMouseLeave;
            toolTip.Dispose();
        }
    }
}

using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using System;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// The buttons drawn on a coordinate system: mouse events go to each button, and the hint of
    /// the button under the mouse is shown as tool tip.
    /// </summary>
    public class ButtonList : IDisposable
    {
        private readonly List<RenderButton> buttons = new List<RenderButton>();
        private readonly IToolTipWrapper tooltip;

        public ButtonList(IToolTipWrapper tooltip)
        {
            this.tooltip = tooltip;
        }

        public void Add(RenderButton button)
        {
            buttons.Add(button);
        }

        /// <summary>
        /// Whether a visible button lies under the point.
        /// </summary>
        public bool Hover(int x, int y)
        {
            return buttons.Exists(b => b.Visible && b.Bounds.Contains(x, y));
        }

        /// <summary>
        /// Presses the button under the point; true if one was pressed.
        /// </summary>
        public bool MouseDown(int x, int y)
        {
            bool hit = false;
            foreach (var button in buttons)
            {
                hit |= button.MouseDown(x, y);
            }

            return hit;
        }

        /// <summary>
        /// Updates the hover states; true if one changed and the buttons need drawing.
        /// </summary>
        public bool MouseMove(int x, int y)
        {
            bool changed = false;
            foreach (var button in buttons)
            {
                changed |= button.MouseMove(x, y);
                if (button.Visible && button.Bounds.Contains(x, y) && !string.IsNullOrEmpty(button.Hint))
                {
                    var bounds = button.Bounds;
                    tooltip?.SetToolTip(button.Hint, this, new System.Drawing.RectangleF(bounds.X, bounds.Y, bounds.Width, bounds.Height));
                }
            }

            return changed;
        }

        /// <summary>
        /// Releases the mouse; returns the button clicked, or null.
        /// </summary>
        public RenderButton MouseUp(int x, int y)
        {
            RenderButton clicked = null;
            foreach (var button in buttons)
            {
                if (button.MouseUp(x, y))
                {
                    clicked = button;
                }
            }

            return clicked;
        }

        public void Render()
        {
            foreach (var button in buttons)
            {
                button.Render();
            }
        }

        /// <summary>
        /// Forgets the buttons and takes a tool tip this list showed away.
        /// </summary>
        public void Dispose()
        {
            buttons.Clear();
            tooltip?.SetToolTip(string.Empty);
        }
    }
}

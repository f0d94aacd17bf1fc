using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Describes a tooltip window that contains any windows forms control.
    /// </summary>
    /// <typeparam name="T">Type parameter for any Windows forms control.</typeparam>
    public sealed class PopupWindow<T> : ToolStripDropDown where T : Control
    {
        /// <summary>
        /// Hosts the popup control inside the drop-down window.
        /// </summary>
        private readonly ToolStripControlHost host;

        /// <summary>
        /// Initializes a new instance of the PopupWindow class.
        /// </summary>
        /// <param name="userPopupControl">The Control content to display in the drop-down window.</param>
        public PopupWindow(T userPopupControl)
        {
            CanOverflow = false;
            AutoClose = true;
            DropShadowEnabled = true;
            // The popup and its host both take the window background colour so that no strip
            // colour shows around the hosted control.
            BackColor = ColorManager.GetColor(UiColor.WindowBackground);
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            Font = SystemFonts.DefaultFont;

            // Tooltip has the normal use size of the user control.
            Size = userPopupControl.Size;
            // The same control instance is kept for the PopupControl property, so callers change
            // the shown content through it.
            PopupControl = userPopupControl;

            // Needed to insert the control into the ToolStrip.
            host = new ToolStripControlHost(userPopupControl);
            host.BackColor = ColorManager.GetColor(UiColor.WindowBackground);
            // AutoSize is turned off so that the host keeps the size set here and in Show instead
            // of measuring the control.
            host.AutoSize = false;
            host.Size = userPopupControl.Size;
            Items.Add(host);
        }

        /// <summary>
        /// The T control that is being displayed within the drop-down window.
        /// </summary>
        public T PopupControl { get; }

        /// <summary>
        /// Displays the drop the drop-down window control.
        /// </summary>
        /// <param name="origin">To calculate the screen location for the control display.</param>
        /// <param name="x">The x position to show the control.</param>
        /// <param name="y">The y position to show the control.</param>
        public void Show(Control origin, int x, int y)
        {
            // The popup is at least as wide as the origin control, and its height is always the
            // control's height. For example, an origin 300 wide and a control 200 by 150 give a
            // popup of 300 by 150.
            var size = new System.Drawing.Size(Math.Max(origin.Width, PopupControl.Width), PopupControl.Height);
            // Both the host and the drop-down get the size before base.Show is called, so the
            // window opens at its final size.
            host.Size = size;
            Size = size;
            base.Show(origin, x, y);
        }
    }

}

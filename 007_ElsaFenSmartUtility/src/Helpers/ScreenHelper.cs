namespace ElsaFen.SmartUtility.Helpers
{
    using System.Drawing;
    using System.Windows.Forms;
    using ElsaFen.SmartUtility.Interfaces;

    /// <summary>
    /// The screens of this computer, as Windows Forms sees them.
    /// </summary>
    public class ScreenHelper : IScreen
    {
        /// <summary>
        /// Gets the bounds of the screen that shows the largest part of a control.
        /// </summary>
        /// <param name="ctl">The control (e.g. the viewer's form).</param>
        /// <returns>The bounds of that screen.</returns>
        public Rectangle GetBounds(Control ctl)
        {
            return Screen.FromControl(ctl).Bounds;
        }
    }
}

/*
 * Returns the screen bounds rectangle for a Windows Forms control.
 */
using System.Drawing;
using Control = System.Windows.Forms.Control;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IScreen
    {
        Rectangle GetBounds(Control ctl);
    }
}

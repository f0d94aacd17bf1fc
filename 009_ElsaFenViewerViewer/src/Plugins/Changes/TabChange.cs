/*
 * Carries the user control given for a tab change, stored as passed.
 */
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class TabChange : BasePluginChange
    {
        public TabChange(UserControl control)
        {
            Control = control;
        }

        public UserControl Control { get; }
    }
}

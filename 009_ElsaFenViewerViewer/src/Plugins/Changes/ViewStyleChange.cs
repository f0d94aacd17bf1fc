/*
 * Carries the display type for a view style change, the same enum the startup options use.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class ViewStyleChange : BasePluginChange
    {
        public ViewStyleChange(DisplayTypes type)
        {
            DisplayTypes = type;
        }

        public DisplayTypes DisplayTypes { get; }
    }
}

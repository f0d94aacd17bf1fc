/*
 * Carries the GridComponent value given for a double click in the signals grid.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class SignalsGridDoubleClickChange : BasePluginChange
    {
        public SignalsGridDoubleClickChange(GridComponent component)
        {
            GridComponent = component;
        }

        public GridComponent GridComponent { get; }
    }
}

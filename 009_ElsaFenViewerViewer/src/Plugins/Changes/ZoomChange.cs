/*
 * Carries three flags telling whether the X, Y and Z axes changed in a zoom; each is fixed at
 * construction.
 */
namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class ZoomChange : BasePluginChange
    {
        public ZoomChange(bool x, bool y, bool z)
        {
            XAxisChanged = x;
            YAxisChanged = y;
            ZAxisChanged = z;
        }

        public bool XAxisChanged { get; }

        public bool YAxisChanged { get; }

        public bool ZAxisChanged { get; }
    }
}

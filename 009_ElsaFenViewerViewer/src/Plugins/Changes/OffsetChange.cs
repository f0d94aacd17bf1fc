/*
 * Carries a single height value for an offset change.
 */
namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class OffsetChange : BasePluginChange
    {
        public OffsetChange(float height)
        {
            Height = height;
        }

        public float Height { get; }
    }
}

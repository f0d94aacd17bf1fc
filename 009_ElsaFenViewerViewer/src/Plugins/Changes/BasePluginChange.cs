/*
 * Common base type for the change classes in this namespace; it holds no data.
 */
namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class BasePluginChange
    {
        public BasePluginChange()
        {
        }
    }
}

/*
 * Marks a signal visibility change without carrying any data.
 */
namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class SignalVisibilityChange : BasePluginChange
    {
        public SignalVisibilityChange()
        {
        }
    }
}

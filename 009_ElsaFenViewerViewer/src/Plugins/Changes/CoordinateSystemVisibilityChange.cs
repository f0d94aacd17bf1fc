/*
 * Change message with no data; only its type carries meaning.
 */
namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
	public class CoordinateSystemVisibilityChange : BasePluginChange
	{
	}
}

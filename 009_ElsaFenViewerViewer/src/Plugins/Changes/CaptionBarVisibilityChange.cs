/*
 * Change message carrying the caption bar's new visibility flag.
 */
namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
	public class CaptionBarVisibilityChange : BasePluginChange
	{
		public CaptionBarVisibilityChange(bool visible)
		{
			Visible = visible;
		}

		public bool Visible { get; }
	}
}

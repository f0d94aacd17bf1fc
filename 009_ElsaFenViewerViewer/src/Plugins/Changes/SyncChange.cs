/*
 * Change message carrying the synchronous-axes flag; ZoomPlugin copies it into its own state.
 */
namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
	public class SyncChange : BasePluginChange
	{
		public SyncChange(bool synchronous)
		{
			Synchronous = synchronous;
		}

		public bool Synchronous { get; }
	}
}

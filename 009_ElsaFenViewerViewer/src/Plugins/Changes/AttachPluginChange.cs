/*
 * Change message carrying a plugin, fixed at construction, and a GUI wrapper that can be set
 * separately.
 */
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
	public class AttachPluginChange : BasePluginChange
	{
		public AttachPluginChange(IBasePlugin plugin)
		{
			Plugin = plugin;
		}

		public IGuiWrapperBase Wrapper { get; set; }
		public IBasePlugin Plugin { get; }
	}
}

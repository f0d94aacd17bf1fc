/*
 * Change message carrying a Windows Forms cursor; ZoomPlugin sends these to switch the mouse
 * pointer.
 */
using System.Windows.Forms;

using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
	public class MouseCursorChange : BasePluginChange
	{
		public MouseCursorChange(Cursor cursor)
		{
			Cursor = cursor;
		}

		public Cursor Cursor { get; }
	}
}

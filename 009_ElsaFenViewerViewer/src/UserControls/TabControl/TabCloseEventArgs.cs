/*
 * Carries the tab about to close to TabClosing handlers; setting Cancel to true keeps the tab open
 * and undisposed.
 */
namespace ElsaFen.Viewer.Viewer.UserControls.TabControl
{
	public delegate void TabCloseDelegate(object sender, TabCloseEventArgs e);

	public class TabCloseEventArgs : System.EventArgs
	{
		public TabCloseEventArgs(System.Windows.Forms.TabPage tab)
		{
			this.Tab = tab;
		}

		public System.Windows.Forms.TabPage Tab { get; }
		public bool Cancel { get; set; }
	}
}

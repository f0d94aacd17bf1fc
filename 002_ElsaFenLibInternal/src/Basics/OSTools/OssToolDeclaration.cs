/*
 * Mirrors Windows DWM values for setting a window's corner rounding.
 */
namespace ElsaFen.LibInternal.Basics.OSTools
{
	public enum DWMWINDOWATTRIBUTE
	{
		/// <summary>
		/// The number must match the native attribute index.
		/// </summary>
		DWMWA_WINDOW_CORNER_PREFERENCE = 33,
	}

	public enum DWM_WINDOW_CORNER_PREFERENCE
	{
		DWMWCP_DEFAULT = 0,
		DWMWCP_DONOTROUND = 1,
		DWMWCP_ROUND = 2,
		DWMWCP_ROUNDSMALL = 3,
	}
}

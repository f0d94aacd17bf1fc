using System.Drawing;
using ElsaFen.Viewer.Viewer.Classes;
using SharpDX;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Structs
{
	/// <summary>
	/// Holds all Information for a billboard text on a trend
	/// </summary>
	public struct BillboardText
	{
		/// <summary>
		/// Rectangle in pixel
		/// </summary>
		public SharpDX.RectangleF Rect { get; set; }

		/// <summary>
		/// Start vertice
		/// </summary>
		public int StartVertex { get; set; }

		/// <summary>
		/// Texture for rendering
		/// </summary>
		public TextureAndRenderTarget Texture { get; set; }
	}
}

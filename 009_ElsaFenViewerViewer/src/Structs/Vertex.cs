using System.Drawing;
using SharpDX;

using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.Structs
{
	/// <summary>
	/// A Vertex with a color
	/// </summary>
	public struct PositionColored
	{
		/// <summary>
		/// Position has to be Vector3
		/// </summary>
		public Vector3 Position;

		/// <summary>
		/// Packed RGBA color for the vertex buffer, made with ToRgba from a System.Drawing.Color.
		/// </summary>
		public uint Color;

		public PositionColored(float x, float y, float z, System.Drawing.Color color)
		{
			Position = new Vector3(x, y, z);
			Color = color.ToRgba();
		}

		/// <summary>
		/// The int is read as ARGB through Color.FromArgb and then converted to RGBA like the other
		/// overloads.
		/// </summary>
		public PositionColored(float x, float y, float z, int color)
		{
			Position = new Vector3(x, y, z);
			Color = System.Drawing.Color.FromArgb(color).ToRgba();
		}

		public PositionColored(Vector3 vector, System.Drawing.Color color)
		{
			Position = vector;
			Color = color.ToRgba();
		}

		public PositionColored(Vector3 vector, int color)
		{
			Position = vector;
			Color = System.Drawing.Color.FromArgb(color).ToRgba();
		}

		public override string ToString()
		{
			return Position + " - " + Color;
		}
	}

	/// <summary>
	/// A VertexPrimitive has to implement the IVertexPrimitive interface
	/// </summary>
	public struct PositionVertex
	{
		/// <summary>
		/// Position has to be Vector3
		/// </summary>
		public Vector3 Position;

		public PositionVertex(float x, float y, float z)
		{
			Position = new Vector3(x, y, z);
		}

		public PositionVertex(Vector3 vector)
		{
			Position = vector;
		}

		public override string ToString()
		{
			return Position.ToString();
		}
	}

	/// <summary>
	/// Vertex, with 2D texture coordinates
	/// </summary>
	public struct PositionTextured
	{
		/// <summary>
		/// Position has to be Vector3
		/// </summary>
		public Vector3 Position;

		/// <summary>
		/// Horizontal coordinate of the texture
		/// </summary>
		public float Tu;

		/// <summary>
		/// Vertical coordinate of the texture
		/// </summary>
		public float Tv;

		/// <summary>
		/// Tu and Tv are the texture coordinates that go with Position.
		/// </summary>
		public PositionTextured(Vector3 position, float tu, float tv)
		{
			Position = position;
			Tu = tu;
			Tv = tv;
		}

		public override string ToString()
		{
			return Position + " - " + Tu + " " + Tv;
		}
	}
}

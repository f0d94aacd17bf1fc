/*
 * Holds the mouse cursor's appearance: a shape and three colours stored as ints. The class is a
 * protobuf-net contract, and the member numbers 1 to 4 identify each property in serialized data.
 * Clone builds an independent copy through the four-argument constructor.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Structs
{
	/// <summary>
	/// Mouse cursor options
	/// </summary>
	[ProtoContract]
	public class CursorOptions
	{
		/// <summary>
		/// Leaves every property at its default value.
		/// </summary>
		public CursorOptions()
		{
		}

		public CursorOptions(CursorShapes shape, int lineColor, int outlineColor, int shapeColor)
		{
			Shape = shape;
			LineColor = lineColor;
			OutlineColor = outlineColor;
			ShapeColor = shapeColor;
		}

		/// <summary>
		/// Cross color
		/// </summary>
		[ProtoMember( 1 )]
		public int LineColor { get; set; }

		/// <summary>
		/// Outline color
		/// </summary>
		[ProtoMember( 2 )]
		public int OutlineColor { get; set; }

		/// <summary>
		/// Cursonr shape
		/// </summary>
		[ProtoMember( 3 )]
		public CursorShapes Shape { get; set; }

		/// <summary>
		/// Shape color
		/// </summary>
		[ProtoMember( 4 )]
		public int ShapeColor { get; set; }

		/// <summary>
		/// Copies all four serialized properties, so any property added later must also be passed
		/// here or it will be lost in copies.
		/// </summary>
		public CursorOptions Clone()
		{
			return new CursorOptions( Shape, LineColor, OutlineColor, ShapeColor );
		}
	}
}

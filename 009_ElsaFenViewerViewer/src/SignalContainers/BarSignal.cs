/*
 * Builds the geometry for a bar graph: each sample becomes a filled rectangle drawn as two
 * triangles. Every corner goes through MakeValue with the global minimum, the per-axis logarithm
 * flags and the factors from GetNormalizeFactors, so bars share the coordinate space of the other
 * signals. All rectangles go into one vertex buffer, which is added to Primitives as a single
 * triangle-list primitive after the base class has prepared its own vertices.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using SharpDX.Direct3D;

using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
	/// <summary>
	/// Signaltype for a bar graph
	/// </summary>
	public class BarSignal : TimeSignal
	{
		public override void PrepareVertices(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
		{
			base.PrepareVertices( displayType, logarithm, globalMinimum );

			Logarithmic = logarithm;
			CurrentDisplayType = displayType;

			var factors = GetNormalizeFactors( logarithm );
			var vertices = new List< PositionColored >( );

			#region Normalized Colored Vertices

			for (var index = 0; index < Count; index++)
			{
				// The lower edge uses MinY for every bar, so all bars start from the same baseline
				// and rise to their own sample value.
				var minY = MakeValue( MinY, globalMinimum.Y, logarithm.Y, factors.Y );
				var maxY = MakeValue( YValue( index ), globalMinimum.Y, logarithm.Y, factors.Y );
				// The bar is Delta wide and centred on the sample's X value; for example, X = 10
				// and Delta = 2 give edges at 9 and 11 before normalizing.
				var minX = MakeValue( XValue( index ) - Delta / 2, globalMinimum.X, logarithm.X, factors.X );
				var maxX = MakeValue( XValue( index ) + Delta / 2, globalMinimum.X, logarithm.X, factors.X );
				var valueZ = MakeValue( ZValue( index ), globalMinimum.Z, logarithm.Z, factors.Z );
				// Colours cycle through SignalColors by index; with four colours, sample 5 gets
				// colour 1.
				var color = Options.Options.Instance.SignalsOptions.SignalColors[index % Options.Options.Instance.SignalsOptions.SignalColors.Length];

				// Corners at maxY get this translucent navy and corners at minY get the signal
				// colour, so the colour blends along the bar's height.
				var bottomColor = Color.Navy.NewAlpha( 32 );

				// The first triangle covers (minX,minY), (minX,maxY) and (maxX,maxY); the second,
				// added below, covers (minX,minY), (maxX,maxY) and (maxX,minY). The two share a
				// diagonal and together fill the rectangle.
				vertices.Add( new PositionColored( new SharpDX.Vector3( minX, minY, valueZ ), color ) );
				vertices.Add( new PositionColored( new SharpDX.Vector3( minX, maxY, valueZ ), bottomColor ) );
				vertices.Add( new PositionColored( new SharpDX.Vector3( maxX, maxY, valueZ ), bottomColor ) );

				vertices.Add( new PositionColored( new SharpDX.Vector3( minX, minY, valueZ ), color ) );
				vertices.Add( new PositionColored( new SharpDX.Vector3( maxX, maxY, valueZ ), bottomColor ) );
				vertices.Add( new PositionColored( new SharpDX.Vector3( maxX, minY, valueZ ), color ) );
			}

			// The buffer holds six vertices per sample and is drawn from vertex 0 through
			// vertices.Count.
			var coloredPrimitive = new ColoredPrimitive( PrimitiveTopology.TriangleList, DX.Instance.CreateVertexBuffer( vertices ), 0, vertices.Count );
			Primitives.Add( coloredPrimitive );

			#endregion
		}
	}
}

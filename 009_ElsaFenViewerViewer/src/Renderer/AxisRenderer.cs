/*
 * Draws the viewer's axis frame, grids, ticks, caption boxes and a polar orbit grid, all from one
 * shared vertex buffer. ProcessVertices builds unit-sized shapes in a single list: cube edges,
 * L-shaped grid corners, unit quads, a unit circle and radial spokes. It uploads that list and
 * wraps slices of it as MonochromePrimitive objects, each with a topology, a start offset, a
 * vertex count and a color. Each public Render method sets a world matrix from a scale and a
 * translation, then draws one slice, so callers size every shape through those arguments. Colors
 * are fixed when the primitives are built, and NotifyOptionsChanged rebuilds everything so changed
 * option colors take effect.
 */
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;
using System;
using System.Collections.Generic;
using System.Drawing;
using Color = System.Drawing.Color;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    public class AxisRenderer : VertexContainerBase
    {
        private IDx directX = DX.Instance;

        /// <summary>
        /// Together these three cover all 12 edges of the unit cube: x holds the two x-direction
        /// front edges, y the two front verticals, and z the remaining eight.
        /// </summary>
        private MonochromePrimitive xAxisPrimitive, yAxisPrimitive, zAxisPrimitive;
        /// <summary>
        /// The grid primitives are two-edge corners of a unit square, and the tick primitives are
        /// unit segments that get their size from tickSize rather than scale.
        /// </summary>
        private MonochromePrimitive xGridPrimitive, xTickDefinition;
        private MonochromePrimitive yGridPrimitive, yTickDefinition;
        private MonochromePrimitive zGridPrimitive, zTickPrimitive;

        private MonochromePrimitive captionPrimitive;
        private MonochromePrimitive inactivecaptionPrimitive;
        private MonochromePrimitive boxPrimitive;

        /// <summary>
        /// Single unit segments through the middle of the unit square: horizontal at y=0.5 for x,
        /// vertical at x=0.5 for y.
        /// </summary>
        private MonochromePrimitive xAxisOrbitPrimitive;
        private MonochromePrimitive yAxisOrbitPrimitive;

        /// <summary>
        /// anglePrimitive holds radial spokes and orbitPrimitive holds the unit circle; both are
        /// centred on the origin in the z=0 plane.
        /// </summary>
        private MonochromePrimitive anglePrimitive;
        private MonochromePrimitive orbitPrimitive;

        /// <summary>
        /// Building the buffer here means any Render method can be called straight after
        /// construction.
        /// </summary>
        public AxisRenderer() : base()
        {
            ProcessVertices();
        }

        public void RenderXAxis(Vector3 scale, Vector3 translate, Color color)
        {
            // Each Render method overwrites the world matrix before drawing, so no transform
            // carries over between calls. For example, scale (4,2,1) here gives two 4-unit lines,
            // 2 units apart.
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(xAxisPrimitive, color);
        }

        public void RenderXAxisOrbit(Vector3 scale, Vector3 translate, Color color)
        {
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(xAxisOrbitPrimitive, color);
        }
        public void RenderYAxisOrbit(Vector3 scale, Vector3 translate, Color color)
        {
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(yAxisOrbitPrimitive, color);
        }

        public void RenderCaptionBox(Vector3 scale, Vector3 translate, bool grayScale)
        {
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(boxPrimitive, grayScale);
        }

        public void RenderInactiveCaption(Vector3 scale, Vector3 translate, bool grayScale)
        {
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(inactivecaptionPrimitive, grayScale);
        }

        public void RenderCaption(Vector3 scale, Vector3 translate, bool grayScale)
        {
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(captionPrimitive, grayScale);
        }

        public void RenderYAxis(Vector3 scale, Vector3 translate, Color grayScale)
        {
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(yAxisPrimitive, grayScale);
        }

        public void RenderXGrid(Vector3 scale, Vector3 translate, float tickSize, bool grayScale)
        {
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(xGridPrimitive, grayScale);

            // The tick is a vertical unit segment scaled by tickSize and shifted down by tickSize.
            // With tickSize 0.1 and translate (2,3,0), it runs from (2,2.9,0) to (2,3,0), hanging
            // just below the grid origin.
            directX.SetWorldMatrix(Matrix.Scaling(tickSize, tickSize, tickSize), Matrix.Translation(translate.X, -tickSize + translate.Y, translate.Z));
            directX.RenderPrimitives(xTickDefinition, grayScale);
        }

        /// <summary>
        /// Draws the unit circle scaled by scale around translate, then one tick under its 0-degree
        /// point.
        /// </summary>
        public void RenderOrbitGrid(Vector3 scale, Vector3 translate, float tickSize, bool grayScale)
        {
            // line
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(orbitPrimitive, grayScale);

            // tick
            directX.SetWorldMatrix(Matrix.Scaling(tickSize, tickSize, tickSize), Matrix.Translation(scale.X + translate.X, -tickSize + translate.Y, translate.Z));
            // The circle's 0-degree vertex is (1,0,0), which lands at scale.X + translate.X. With
            // scale.X 5 and translate.X 1, the tick sits at x=6, below the circle's rightmost
            // point.
            directX.RenderPrimitives(xTickDefinition, grayScale);
        }

        public void RenderAngleGrid(Vector3 scale, Vector3 translate, float tickSize, bool grayScale)
        {
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(anglePrimitive, grayScale);
        }

        public void RenderYGrid(Vector3 scale, Vector3 translate, float tickSize, bool grayScale)
        {
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(yGridPrimitive, grayScale);
        }

        public void RenderYTicks(Vector3 scale, Vector3 translate, float tickSize, bool grayScale)
        {
            // yTickDefinition is the horizontal unit segment (0,0,0)-(1,0,0), shifted left by
            // tickSize. With tickSize 0.1 and translate.X 2, it spans x 1.9 to 2.0 and ends at the
            // grid line.
            directX.SetWorldMatrix(Matrix.Scaling(tickSize, tickSize, tickSize), Matrix.Translation(translate.X - tickSize, translate.Y, translate.Z));
            directX.RenderPrimitives(yTickDefinition, grayScale);
        }

        public void RenderZAxis(Vector3 scale, Vector3 translate, Color grayScale)
        {
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(zAxisPrimitive, grayScale);
        }

        /// <summary>
        /// Cleanup comes from the base class and runs first, then the buffer and every primitive
        /// are rebuilt with the colors currently in the options.
        /// </summary>
        public void NotifyOptionsChanged()
        {
            Cleanup();
            ProcessVertices();
        }

        public void RenderZGrid(Vector3 scale, Vector3 translate, float tickSize, bool grayScale)
        {
            directX.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            directX.RenderPrimitives(zGridPrimitive, grayScale);

            // Same placement as the x tick: a vertical segment of length tickSize ending at
            // translate.Y.
            directX.SetWorldMatrix(Matrix.Scaling(tickSize, tickSize, tickSize), Matrix.Translation(translate.X, -tickSize + translate.Y, translate.Z));
            directX.RenderPrimitives(zTickPrimitive, grayScale);
        }

        private void ProcessVertices()
        {
            // The grid color is the axis color passed through NewAlpha(32), and the inactive
            // caption uses the header color passed through NewAlpha(64). The active caption color
            // is fixed.
            Color axisColor = Options.Options.Instance.ViewerOptions.AxisColor;
            Color axisGridColor = Options.Options.Instance.ViewerOptions.AxisColor.NewAlpha(32);
            Color inactivecap = Options.Options.Instance.ViewerOptions.InActiveHeaderColor.NewAlpha(64);
            Color caption = Color.FromArgb(255, 240, 240, 240);

            // Offsets into this list are hard-coded in the MonochromePrimitive calls below, so
            // inserting or removing a vertex here shifts every later slice. The layout is 0-23
            // cube edges, 24-32 grid corners, 33-40 caption quads, 41-45 box, 46-49 orbit axes,
            // then the generated circle and spokes.
            List<PositionVertex> t = new List<PositionVertex>() {
                // x-axis
                new PositionVertex(0,0,0),
                new PositionVertex(1,0,0),

                new PositionVertex(0,1,0),
                new PositionVertex(1,1,0),

                // y-axis
                new PositionVertex(0,1,0),
                new PositionVertex(0,0,0),

                new PositionVertex(1,1,0),
                new PositionVertex(1,0,0),

                // z-axis
                new PositionVertex(0,0,0),
                new PositionVertex(0,0,1),

                new PositionVertex(1,0,0),
                new PositionVertex(1,0,1),

                new PositionVertex(0,0,1),
                new PositionVertex(1,0,1),

                new PositionVertex(0,1,1),
                new PositionVertex(1,1,1),

                new PositionVertex(0,1,1),
                new PositionVertex(0,0,1),

                new PositionVertex(1,1,1),
                new PositionVertex(1,0,1),

                new PositionVertex(0,1,0),
                new PositionVertex(0,1,1),

                new PositionVertex(1,1,0),
                new PositionVertex(1,1,1),

                // x grid
                new PositionVertex(0,0,0),
                new PositionVertex(0,0,1),
                new PositionVertex(0,1,1),

                // y grid
                new PositionVertex(0,0,0),
                new PositionVertex(0,0,1),
                new PositionVertex(1,0,1),

                // z grid
                new PositionVertex(0,1,0),
                new PositionVertex(0,0,0),
                new PositionVertex(1,0,0),

                // caption
                new PositionVertex(0,0,0),
                new PositionVertex(0,1,0),
                new PositionVertex(1,0,0),
                new PositionVertex(1,1,0),

                // inactive caption
                new PositionVertex(0,0,0),
                new PositionVertex(0,1,0),
                new PositionVertex(1,0,0),
                new PositionVertex(1,1,0),

                // box
                new PositionVertex(0,0,0),
                new PositionVertex(0,1,0),
                new PositionVertex(1,1,0),
                new PositionVertex(1,0,0),
                new PositionVertex(0,0,0),

                // orbit axes
                new PositionVertex(0,0.5f,0),
                new PositionVertex(1,0.5f,0),

                new PositionVertex(0.5f,1,0),
                new PositionVertex(0.5f,0,0),
            };

            // Adds 361 points, from 0 to 360 degrees inclusive, at indices 50-410. The last point
            // repeats the first, so the line strip closes the circle.
            for (int i = 0; i <= 360; i++)
            {
                t.Add(new PositionVertex((float)Math.Cos(ViewerMath.DegreeToRadian(i)), (float)Math.Sin(ViewerMath.DegreeToRadian(i)), 0));
            }

            // Adds 13 origin-to-rim pairs for 0, 30, ..., 360 degrees, which places 26 vertices
            // from index 411 onward.
            for (int i = 0; i <= 360; i += 30)
            {
                t.Add(new PositionVertex(0, 0, 0));
                t.Add(new PositionVertex((float)Math.Cos(ViewerMath.DegreeToRadian(i)), (float)Math.Sin(ViewerMath.DegreeToRadian(i)), 0));
            }

            VertexBuffer = directX.CreateVertexBuffer(t);
            // Line lists take vertex pairs, so 4 vertices give 2 segments and 16 give 8.
            xAxisPrimitive = new MonochromePrimitive(PrimitiveTopology.LineList, VertexBuffer, 0, 4, axisColor);
            yAxisPrimitive = new MonochromePrimitive(PrimitiveTopology.LineList, VertexBuffer, 4, 4, axisColor);
            zAxisPrimitive = new MonochromePrimitive(PrimitiveTopology.LineList, VertexBuffer, 8, 16, axisColor);

            // Each line strip of 3 vertices draws two joined edges: x in the x=0 plane, y in y=0,
            // and z in z=0.
            xGridPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, VertexBuffer, 24, 3, axisGridColor);
            yGridPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, VertexBuffer, 27, 3, axisGridColor);
            zGridPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, VertexBuffer, 30, 3, axisGridColor);

            // The x and z ticks reuse vertices 4-5, the vertical front edge (0,1,0)-(0,0,0). The y
            // tick reuses vertices 0-1, the bottom edge (0,0,0)-(1,0,0).
            xTickDefinition = new MonochromePrimitive(PrimitiveTopology.LineList, VertexBuffer, 4, 2, axisColor);
            yTickDefinition = new MonochromePrimitive(PrimitiveTopology.LineList, VertexBuffer, 0, 2, axisColor);
            zTickPrimitive = new MonochromePrimitive(PrimitiveTopology.LineList, VertexBuffer, 4, 2, axisColor);

            // A 4-vertex triangle strip over (0,0),(0,1),(1,0),(1,1) fills the unit square. The
            // box instead traces its outline with 5 points, ending back at the start.
            captionPrimitive = new MonochromePrimitive(PrimitiveTopology.TriangleStrip, VertexBuffer, 33, 4, caption);
            inactivecaptionPrimitive = new MonochromePrimitive(PrimitiveTopology.TriangleStrip, VertexBuffer, 37, 4, inactivecap);
            boxPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, VertexBuffer, 41, 5, Color.Black);

            xAxisOrbitPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, VertexBuffer, 46, 2, axisColor);
            yAxisOrbitPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, VertexBuffer, 48, 2, axisColor);

            // 361 strip vertices starting at index 50 draw the full circle.
            orbitPrimitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, VertexBuffer, 50, 361, axisGridColor);
            // 24 vertices from index 411 form 12 line segments, which are the spokes from 0 to 330
            // degrees.
            anglePrimitive = new MonochromePrimitive(PrimitiveTopology.LineList, VertexBuffer, 411, 24, axisGridColor);
        }
    }
}

/*
 * Draws a panel's caption chrome: a top gradient bar, a rectangular frame, and horizontal and
 * vertical separator lines, each in active and inactive forms where offered. The constructor runs
 * ProcessVertices, which packs every shape into one shared vertex buffer and stores a primitive
 * per shape in a dictionary keyed by CaptionComponents. Each public Render method resets view and
 * projection to identity, so the shapes, authored in clip space (-1..1), are placed in pixels by
 * the world matrix it then sets before drawing through RenderInternal. Colors are read from the
 * options only when vertices are built.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using System;
using System.Collections.Generic;
using Color = System.Drawing.Color;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    public class CaptionRenderer : VertexContainerBase
    {
        /// <summary>
        /// Replaced by a new dictionary on every ProcessVertices and emptied, not nulled, by
        /// Cleanup.
        /// </summary>
        private Dictionary<CaptionComponents, PrimitiveBase> primitives;

        public CaptionRenderer()
        {
            ProcessVertices();
        }

        public void RenderBorder(bool active)
        {
            Setup();
            // Shrinking by one pixel's worth of clip space on each axis pulls the strip
            // inward; at a width of 800 the x scale is 1 - 1/800 = 0.99875. The zero z scale
            // flattens the frame onto one plane. An inactive panel gets the frame at half
            // transparency.
            DX.Instance.SetWorldMatrix(Matrix.Scaling(1 - 1f / DX.Instance.WidthAsFloat, 1 - 1f / DX.Instance.HeightAsFloat, 0), Matrix.Translation(0, 0, 0));
            RenderInternal(active ? CaptionComponents.ActiveBorder : CaptionComponents.InactiveBorder);
        }

        public void RenderCaptionBar(float height, bool active)
        {
            Setup();
            // The quad spans y -1..1, so this scale and shift make it fill the top height pixels.
            // With Height 600 and height 30: scale 0.05 gives -0.05..0.05, the 0.95 shift moves it
            // to 0.9..1.0, and 0.1 of clip space's 2 units over 600 pixels is 30 pixels.
            float scale = height / DX.Instance.Height;
            float translationY = 1 - height / DX.Instance.Height;
            DX.Instance.SetWorldMatrix(Matrix.Scaling(1, scale, 1), Matrix.Translation(0, translationY, 0));
            RenderInternal(active ? CaptionComponents.Gradient : CaptionComponents.InactiveGradient);
        }

        public void RenderHorizontalLine(float position)
        {
            Setup();
            // The x scale trims 3 pixels from each end: at width 800 the ends move from ±1 to
            // ±0.9925, and 0.0075 clip units at 400 pixels per unit is 3 pixels. position counts
            // pixels down from the top: 30 at height 600 gives y = 1 - 0.1 = 0.9.
            DX.Instance.SetWorldMatrix(Matrix.Scaling((DX.Instance.WidthAsFloat - 6) / DX.Instance.WidthAsFloat, 1, 1), Matrix.Translation(0, 1 - position * 2 / DX.Instance.HeightAsFloat, 0));
            RenderInternal(CaptionComponents.HorizontalLine);
        }

        public void RenderVerticalLine(float position, float height)
        {
            Setup();
            float scale = height / DX.Instance.HeightAsFloat;
            // The line sits on the left edge, so this shift puts it position pixels to the right:
            // 100 at width 800 moves x from -1 to -0.75.
            float translationX = position * 2 / DX.Instance.WidthAsFloat;
            // The scaled line spans -scale..scale, and this shift sets its top 3 pixels below the
            // panel top: at Height 600 and height 300 it runs from 0.99 to -0.01, which is 300
            // pixels long.
            DX.Instance.SetWorldMatrix(Matrix.Scaling(1, scale, 1), Matrix.Translation(translationX, 1 - scale - 6 / DX.Instance.HeightAsFloat, 0));
            RenderInternal(CaptionComponents.VerticalLine);
        }

        /// <summary>
        /// Colors are baked into the vertices, so an options change needs the buffer and primitives
        /// rebuilt to show.
        /// </summary>
        public void NotifyOptionsChanged()
        {
            Cleanup();
            ProcessVertices();
        }

        public override void Cleanup()
        {
            // Emptying the dictionary means a render after Cleanup and before the next
            // ProcessVertices throws "Component not found!" rather than the null exception.
            if (primitives != null)
            {
                primitives.Clear();
            }

            base.Cleanup();
        }

        #region primitive processing methods
        private static void ProcessHorizontalLines(ICollection<PositionColored> list, IDictionary<CaptionComponents, PrimitiveBase> dict)
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }

            if (dict == null)
            {
                throw new ArgumentNullException("dict");
            }

            // The start passed is list.Count before the vertices are appended, which is the index
            // of this shape's first vertex in the shared list; the count passed matches the two
            // vertices appended.
            int primitiveculount = 2;
            dict.Add(CaptionComponents.HorizontalLine, new ColoredPrimitive(SharpDX.Direct3D.PrimitiveTopology.LineList, list.Count, primitiveculount));
            list.Add(new PositionColored(-1, 0, 0, ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.FrameColor));
            list.Add(new PositionColored(1, 0, 0, ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.FrameColor));
        }

        private static void ProcessVerticalLines(ICollection<PositionColored> list, IDictionary<CaptionComponents, PrimitiveBase> dict)
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }

            if (dict == null)
            {
                throw new ArgumentNullException("dict");
            }

            int primitivecount = 2;
            dict.Add(CaptionComponents.VerticalLine, new ColoredPrimitive(SharpDX.Direct3D.PrimitiveTopology.LineList, list.Count, primitivecount));
            // The line runs down the full left edge, so RenderVerticalLine only needs to scale it
            // and shift it right.
            list.Add(new PositionColored(-1, 1, 0, ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.FrameColor));
            list.Add(new PositionColored(-1, -1, 0, ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.FrameColor));
        }

        private static void ProcessBorderVertices(ICollection<PositionColored> list, IDictionary<CaptionComponents, PrimitiveBase> dict)
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }

            if (dict == null)
            {
                throw new ArgumentNullException("dict");
            }

            int primitiveCount = 5;
            // Five vertices close the rectangle as a line strip by repeating the first corner at
            // the end.
            dict.Add(CaptionComponents.ActiveBorder, new ColoredPrimitive(SharpDX.Direct3D.PrimitiveTopology.LineStrip, list.Count, primitiveCount));
            list.Add(new PositionColored(-1, 1, 0, ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.FrameColor));
            list.Add(new PositionColored(1, 1, 0, ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.FrameColor));
            list.Add(new PositionColored(1, -1, 0, ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.FrameColor));
            list.Add(new PositionColored(-1, -1, 0, ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.FrameColor));
            list.Add(new PositionColored(-1, 1, 0, ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.FrameColor));
        }

        private static void ProcessInactiveBorderVertces(ICollection<PositionColored> list, IDictionary<CaptionComponents, PrimitiveBase> dict)
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }

            if (dict == null)
            {
                throw new ArgumentNullException("dict");
            }

            Color inactiveFrameColor = ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.FrameColor.NewAlpha((byte)128);
            int primitiveCount = 5;
            dict.Add(CaptionComponents.InactiveBorder, new ColoredPrimitive(SharpDX.Direct3D.PrimitiveTopology.LineStrip, list.Count, primitiveCount));
            list.Add(new PositionColored(-1, 1, 0, inactiveFrameColor));
            list.Add(new PositionColored(1, 1, 0, inactiveFrameColor));
            list.Add(new PositionColored(1, -1, 0, inactiveFrameColor));
            list.Add(new PositionColored(-1, -1, 0, inactiveFrameColor));
            list.Add(new PositionColored(-1, 1, 0, inactiveFrameColor));
        }

        private static void ProcessGradientVertices(ICollection<PositionColored> list, IDictionary<CaptionComponents, PrimitiveBase> dict)
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }

            if (dict == null)
            {
                throw new ArgumentNullException("dict");
            }

            Color color = Viewer.Options.Options.Instance.ViewerOptions.HeaderColor;
            // Four vertices as a triangle strip give a full quad whose top has the header color
            // and whose bottom has the same color at alpha 100, so the bar fades downward.
            Color bottomColor = ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.HeaderColor.NewAlpha((byte)100);
            int triangleCount = 4;
            dict.Add(CaptionComponents.Gradient, new ColoredPrimitive(SharpDX.Direct3D.PrimitiveTopology.TriangleStrip, list.Count, triangleCount));
            list.Add(new PositionColored(-1, 1, 0, color));
            list.Add(new PositionColored(1, 1, 0, color));
            list.Add(new PositionColored(-1, -1, 0, bottomColor));
            list.Add(new PositionColored(1, -1, 0, bottomColor));
        }

        private static void ProcessInactiveVertices(ICollection<PositionColored> list, IDictionary<CaptionComponents, PrimitiveBase> dict)
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }

            if (dict == null)
            {
                throw new ArgumentNullException("dict");
            }

            Color color = Viewer.Options.Options.Instance.ViewerOptions.InActiveHeaderColor;
            // The inactive bar fades from InActiveHeaderColor at the top to the background color
            // at alpha 128 at the bottom.
            Color bottomColor = ElsaFen.Viewer.Viewer.Options.Options.Instance.ViewerOptions.BackgroundColor.NewAlpha((byte)128);
            int triangleCount = 4;
            dict.Add(CaptionComponents.InactiveGradient, new ColoredPrimitive(SharpDX.Direct3D.PrimitiveTopology.TriangleStrip, list.Count, triangleCount));
            list.Add(new PositionColored(-1, 1, 0, color));
            list.Add(new PositionColored(1, 1, 0, color));
            list.Add(new PositionColored(-1, -1, 0, bottomColor));
            list.Add(new PositionColored(1, -1, 0, bottomColor));
        }

        private void ProcessVertices()
        {
            List<PositionColored> verticesList = new List<PositionColored>();
            primitives = new Dictionary<CaptionComponents, PrimitiveBase>();
            ProcessGradientVertices(verticesList, primitives);
            ProcessBorderVertices(verticesList, primitives);
            ProcessVerticalLines(verticesList, primitives);
            ProcessHorizontalLines(verticesList, primitives);
            ProcessInactiveVertices(verticesList, primitives);
            ProcessInactiveBorderVertces(verticesList, primitives);
            VertexBuffer = DX.Instance.CreateVertexBuffer(verticesList);

            // Primitives are created before the buffer exists, so each is bound only after the
            // whole list is uploaded.
            foreach (var primitive in primitives)
            {
                primitive.Value.BindBuffer(VertexBuffer);
            }
        }
        #endregion

        private void RenderInternal(CaptionComponents component)
        {
            if (primitives == null)
            {
                throw new NullReferenceException("primitives");
            }

            // A component with no entry throws instead of drawing nothing.
            if (!primitives.ContainsKey(component))
            {
                throw new Exception("Component not found!");
            }

            DX.Instance.RenderPrimitives(primitives[component], false);
        }

        private void Setup()
        {
            // Identity view and projection make world coordinates clip coordinates, which every
            // render method's matrix math depends on.
            DX.Instance.SetViewAndProjectionMatrix(Matrix.Identity, Matrix.Identity);
            DX.Instance.SetTexture(null);
        }
    }
}

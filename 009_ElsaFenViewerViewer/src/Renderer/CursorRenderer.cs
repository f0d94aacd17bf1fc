/*
 * Draws viewer cursors, time-signal indicators and guide lines as colored Direct3D primitives that
 * share one vertex buffer. ProcessVertices builds the geometry for each cursor from the current
 * cursor options by appending vertices to one shared list. Each primitive records where its
 * vertices start in that list and how many follow, and is bound to the buffer only after the
 * buffer has been created from the complete list. A first pass with opaque fill colors renders
 * every cursor into a 12×12 texture to fill Images. It is then discarded and rebuilt with the
 * configured alpha, plus one indicator per signal color and a black line, and NotifyOptionsChanged
 * repeats the whole build.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using Color = System.Drawing.Color;

namespace ElsaFen.Viewer.Viewer.Renderer {

    /// <summary>
    /// Geometry lives in a unit square around the origin. The world matrix set by each Render
    /// method scales, rotates and places it, and every draw goes through DX.Instance.
    /// </summary>
    public class CursorRenderer : VertexContainerBase, ICursorRenderer {

        /// <summary>
        /// Builds all geometry and the cursor bitmaps at once, so a renderer is usable and Images
        /// is filled as soon as it is constructed.
        /// </summary>
        public CursorRenderer() {
            ProcessVertices();
        }

        /// <summary>
        /// Replaced with a new dictionary on every rebuild. It holds one 12×12 ARGB bitmap per enum
        /// value, rendered with the shape fill forced opaque.
        /// </summary>
        public Dictionary<ViewerCursors, Bitmap> Images { get; private set; }

        /// <summary>
        /// Calling this twice without EndBatch throws, because only the flag guards nesting.
        /// </summary>
        public void BeginBatch() {
            if (batch) {
                throw new Exception("Already in batch!");
            }
            batch = true;
            // Clears the bound texture so the colored, untextured primitives below are not sampled
            // against a leftover texture.
            DX.Instance.SetTexture(null);
        }

        public void EndBatch() {
            batch = false;
        }

        /// <summary>
        /// Here color is an index into the per-signal-color indicator list, not an ARGB value. An
        /// index outside the signal color array draws nothing.
        /// </summary>
        public void RenderIndicator(int color, Vector3 scale, Vector3 translation, Matrix rotation) {
            DX.Instance.SetWorldMatrixScaleRotateTranslate(Matrix.Scaling(scale), rotation, Matrix.Translation(translation));
            RenderShapeAndOutline(color);
        }

        /// <summary>
        /// Scale is applied first, then rotation, then translation, so the unit-sized shape is
        /// sized before it is turned about its own origin.
        /// </summary>
        public void RenderCursor(ViewerCursors cursor, Vector3 scale, Vector3 translation, Matrix rotation) {
            DX.Instance.SetWorldMatrixScaleRotateTranslate(Matrix.Scaling(scale), rotation, Matrix.Translation(translation));
            RenderShapeAndOutline(cursor);
        }

        /// <summary>
        /// Same as the Vector3 overload, except that the caller supplies the translation as a
        /// ready-made matrix.
        /// </summary>
        public void RenderCursor(ViewerCursors cursor, Vector3 scale, Matrix translation, Matrix rotation) {
            DX.Instance.SetWorldMatrixScaleRotateTranslate(Matrix.Scaling(scale), rotation, translation);
            RenderShapeAndOutline(cursor);
        }

        /// <summary>
        /// Places the shape so that its bounding box's top-left corner lands at (x, y) in
        /// normalized device coordinates, sized scaleX by scaleY.
        /// </summary>
        public void RenderCursor(ViewerCursors cursor, float x, float y, float scaleX, float scaleY) {
            // Identity view and projection make x and y act directly as clip-space coordinates
            // from -1 to 1, and replace whatever view and projection were set before.
            DX.Instance.SetViewAndProjectionMatrix(Matrix.Identity, Matrix.Identity);
            // Base offsets the shape's origin to its top-left corner. For a box with Base (0.5,
            // -0.5), x = -1, y = 1 and scale 2, the translation is (0, 0), and the box spanning
            // -0.5 to 0.5 grows to -1 to 1, filling the viewport.
            var translation = new Vector3(x + cursors[cursor].Base.X * scaleX, y + cursors[cursor].Base.Y * scaleY, 0);
            // The z scale of 0 flattens every vertex onto z = 0.
            DX.Instance.SetWorldMatrix(Matrix.Scaling(scaleX, scaleY, 0), Matrix.Translation(translation));
            RenderShapeAndOutline(cursor);
        }

        /// <summary>
        /// The caller's matrix is used unchanged. Shape and outline are drawn with whatever view
        /// and projection are currently set.
        /// </summary>
        public void RenderCursorEx(ViewerCursors cursor, Matrix world) {
            DX.Instance.SetWorldMatrix(world);
            RenderShapeAndOutline(cursor);
        }

        /// <summary>
        /// The guide runs from y = 0 to y = 1, so scale.Y sets the drawn line length in world
        /// units.
        /// </summary>
        public void RenderLine(ViewerCursors cursor, Vector3 scale, Vector3 translation) {
            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translation));
            RenderLine(cursors[cursor].Guide);
        }

        /// <summary>
        /// Draws the shared black unit line built in ProcessVertices, not a per-cursor guide.
        /// </summary>
        public void RenderSolidLine(Vector3 scale, Vector3 translation) {
            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translation));
            RenderLine(solidLinePrimitive);
        }

        /// <summary>
        /// Cleanup inherited from the base runs first, then all primitives, bitmaps and the vertex
        /// buffer are rebuilt from the current options.
        /// </summary>
        public void NotifyOptionsChanged() {
            Cleanup();
            ProcessVertices();
        }

        /// <summary>
        /// Builds an indicator in the time-signal marker's shape and outline and line colors, but
        /// fills it with the given color unchanged, so that color's alpha is kept.
        /// </summary>
        private static CursorDef BuildTimeSignalIndicator(ViewerCursors cursor, ICollection<PositionColored> list, int color) {
            if (list == null) {
                throw new ArgumentNullException("list");
            }

            var def = new CursorDef();
            // Any shape value not listed falls through to the box, so the switch always produces
            // geometry.
            switch (Options.Options.Instance.CursorVisualOptions[cursor].Shape) {
                case CursorShapes.Circle:
                    BuildCircle(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, color, Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;

                case CursorShapes.Cross:
                    BuildCross(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, color, Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;

                case CursorShapes.Delta:
                    BuildDelta(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, color, Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;

                case CursorShapes.Diamond:
                    BuildDiamond(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, color, Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;

                case CursorShapes.Triangle:
                    BuildTriangle(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, color, Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;

                case CursorShapes.Box:
                default:
                    BuildBox(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, color, Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;
            }
            return def;
        }

        /// <summary>
        /// A filled unit square from -0.5 to 0.5, a closed outline around it, and a unit guide
        /// line, all appended to the shared list.
        /// </summary>
        private static void BuildBox(ref CursorDef def, ICollection<PositionColored> list, int outlineColor, int shapeColor, int lineColor) {
            if (list == null) {
                throw new ArgumentNullException("list");
            }

            // Primitives are created before their vertices are appended, so list.Count at this
            // point is the index of the first vertex that follows. The same pattern holds in every
            // builder.
            def.Shape = new ColoredPrimitive(PrimitiveTopology.TriangleStrip, list.Count, 4);
            list.Add(new PositionColored(0.5f, 0.5f, 0, shapeColor));
            list.Add(new PositionColored(0.5f, -0.5f, 0, shapeColor));
            list.Add(new PositionColored(-0.5f, 0.5f, 0, shapeColor));
            list.Add(new PositionColored(-0.5f, -0.5f, 0, shapeColor));

            // Five points trace the square's perimeter, and the fifth repeats the first so the
            // line strip closes.
            def.Outline = new ColoredPrimitive(PrimitiveTopology.LineStrip, list.Count, 5);
            list.Add(new PositionColored(0.5f, 0.5f, 0, outlineColor));
            list.Add(new PositionColored(0.5f, -0.5f, 0, outlineColor));
            list.Add(new PositionColored(-0.5f, -0.5f, 0, outlineColor));
            list.Add(new PositionColored(-0.5f, 0.5f, 0, outlineColor));
            list.Add(new PositionColored(0.5f, 0.5f, 0, outlineColor));

            // Builders always set a solid guide. BuildCursor replaces it for the dotted-guide
            // markers.
            def.Guide = BuildSolidCursorLine(list, lineColor);
            // Offset from the shape's origin to its top-left corner in unit scale, read by the
            // screen-space RenderCursor overload.
            def.Base = new Vector3(0.5f, -0.5f, 0);
        }

        /// <summary>
        /// A disc of radius 0.5 centered on the origin, made of 32 pie slices, with a closed
        /// 33-point outline.
        /// </summary>
        private static void BuildCircle(ref CursorDef def, ICollection<PositionColored> list, int outlineColor, int shapeColor, int lineColor) {
            // 8 * 4 slices times 3 vertices each gives 96, matching the 32 steps of π/16 around
            // the full circle in ComputeCircleShape.
            def.Shape = new ColoredPrimitive(PrimitiveTopology.TriangleList, list.Count, 8 * 4 * 3);
            ComputeCircleShape(list, shapeColor);

            // The 32 rim points from ComputeCircle plus one closing point give 33.
            def.Outline = new ColoredPrimitive(PrimitiveTopology.LineStrip, list.Count, 8 * 4 + 1);
            ComputeCircle(list, outlineColor);
            // Equals the first rim point at angle 0, (sin 0·0.5, cos 0·0.5) = (0, 0.5), which
            // closes the strip.
            list.Add(new PositionColored(0, 0.5f, 0, outlineColor));

            def.Guide = BuildSolidCursorLine(list, lineColor);
            def.Base = new Vector3(0.5f, -0.5f, 0);
        }

        /// <summary>
        /// A diagonal cross filled by six triangles (18 vertices), with a 13-point outline that
        /// starts and ends at (0, 0.25).
        /// </summary>
        private static void BuildCross(ref CursorDef def, ICollection<PositionColored> list, int outlineColor, int shapeColor, int lineColor) {
            if (list == null) {
                throw new ArgumentNullException("list");
            }

            // Twelve plus six vertices, as a list of six separate triangles.
            def.Shape = new ColoredPrimitive(PrimitiveTopology.TriangleList, list.Count, 12 + 6);
            list.Add(new PositionColored(0.25f, 0.5f, 0, shapeColor));
            list.Add(new PositionColored(0.5f, 0.25f, 0, shapeColor));
            list.Add(new PositionColored(-0.5f, -0.25f, 0, shapeColor));
            list.Add(new PositionColored(-0.5f, -0.25f, 0, shapeColor));
            list.Add(new PositionColored(0.5f, 0.25f, 0, shapeColor));

            list.Add(new PositionColored(-0.25f, -0.5f, 0, shapeColor));
            list.Add(new PositionColored(-0.5f, 0.25f, 0, shapeColor));
            list.Add(new PositionColored(-0.25f, 0.5f, 0, shapeColor));
            list.Add(new PositionColored(0, 0.25f, 0, shapeColor));
            list.Add(new PositionColored(-0.5f, 0.25f, 0, shapeColor));
            list.Add(new PositionColored(0, 0.25f, 0, shapeColor));
            list.Add(new PositionColored(-0.25f, 0, 0, shapeColor));
            list.Add(new PositionColored(0, -0.25f, 0, shapeColor));
            list.Add(new PositionColored(0.25f, 0, 0, shapeColor));
            list.Add(new PositionColored(0.5f, -0.25f, 0, shapeColor));
            list.Add(new PositionColored(0, -0.25f, 0, shapeColor));
            list.Add(new PositionColored(0.5f, -0.25f, 0, shapeColor));
            list.Add(new PositionColored(0.25f, -0.5f, 0, shapeColor));

            // Twelve corners of the cross plus the repeated starting point give 13.
            def.Outline = new ColoredPrimitive(PrimitiveTopology.LineStrip, list.Count, 13);
            list.Add(new PositionColored(0, 0.25f, 0, outlineColor));
            list.Add(new PositionColored(0.25f, 0.5f, 0, outlineColor));
            list.Add(new PositionColored(0.5f, 0.25f, 0, outlineColor));
            list.Add(new PositionColored(0.25f, 0, 0, outlineColor));
            list.Add(new PositionColored(0.5f, -0.25f, 0, outlineColor));
            list.Add(new PositionColored(0.25f, -0.5f, 0, outlineColor));
            list.Add(new PositionColored(0, -0.25f, 0, outlineColor));
            list.Add(new PositionColored(-0.25f, -0.5f, 0, outlineColor));
            list.Add(new PositionColored(-0.5f, -0.25f, 0, outlineColor));
            list.Add(new PositionColored(-0.25f, 0, 0, outlineColor));
            list.Add(new PositionColored(-0.5f, 0.25f, 0, outlineColor));
            list.Add(new PositionColored(-0.25f, 0.5f, 0, outlineColor));
            list.Add(new PositionColored(0, 0.25f, 0, outlineColor));

            def.Guide = BuildSolidCursorLine(list, lineColor);
            def.Base = new Vector3(0.5f, -0.5f, 0);
        }

        /// <summary>
        /// A triangle with its apex at the origin and its body below it, down to y = -1.
        /// </summary>
        private static void BuildDelta(ref CursorDef def, ICollection<PositionColored> list, int outlineColor, int shapeColor, int lineColor) {
            if (list == null) {
                throw new ArgumentNullException("list");
            }

            def.Shape = new ColoredPrimitive(PrimitiveTopology.TriangleList, list.Count, 3);
            list.Add(new PositionColored(0, 0, 0, shapeColor));
            list.Add(new PositionColored(0.5f, -1f, 0, shapeColor));
            list.Add(new PositionColored(-0.5f, -1f, 0, shapeColor));

            def.Outline = new ColoredPrimitive(PrimitiveTopology.LineStrip, list.Count, 4);
            list.Add(new PositionColored(0, 0, 0, outlineColor));
            list.Add(new PositionColored(0.5f, -1f, 0, outlineColor));
            list.Add(new PositionColored(-0.5f, -1f, 0, outlineColor));
            list.Add(new PositionColored(0, 0, 0, outlineColor));

            def.Guide = BuildSolidCursorLine(list, lineColor);
            // Base.Y is 0 because the shape's top edge is the apex at y = 0. For x = -1, y = 1 and
            // scale 2, the translation becomes (0, 1), and the body spans y from 1 down to -1.
            def.Base = new Vector3(0.5f, 0, 0);
        }

        /// <summary>
        /// A square turned 45° with corners at ±0.5 on each axis. The strip order right, bottom,
        /// top, left yields the two triangles (right, bottom, top) and (bottom, top, left).
        /// </summary>
        private static void BuildDiamond(ref CursorDef def, ICollection<PositionColored> list, int outlineColor, int shapeColor, int lineColor) {
            if (list == null) {
                throw new ArgumentNullException("list");
            }

            // Strip with four vertices, forming two triangles.
            def.Shape = new ColoredPrimitive(PrimitiveTopology.TriangleStrip, list.Count, 4);
            list.Add(new PositionColored(0.5f, 0, 0, shapeColor));
            list.Add(new PositionColored(0, -0.5f, 0, shapeColor));
            list.Add(new PositionColored(0, 0.5f, 0, shapeColor));
            list.Add(new PositionColored(-0.5f, 0, 0, shapeColor));

            def.Outline = new ColoredPrimitive(PrimitiveTopology.LineStrip, list.Count, 5);
            list.Add(new PositionColored(0, 0.5f, 0, outlineColor));
            list.Add(new PositionColored(0.5f, 0, 0, outlineColor));
            list.Add(new PositionColored(0, -0.5f, 0, outlineColor));
            list.Add(new PositionColored(-0.5f, 0, 0, outlineColor));
            list.Add(new PositionColored(0, 0.5f, 0, outlineColor));

            def.Guide = BuildSolidCursorLine(list, lineColor);
            def.Base = new Vector3(0.5f, -0.5f, 0);
        }

        /// <summary>
        /// Fifty dashes of length 0.01 separated by gaps of 0.01 along the unit y-axis. Each loop
        /// pass adds one dash's two endpoints.
        /// </summary>
        private static ColoredPrimitive BuildDottedLine(ICollection<PositionColored> list, int color) {
            if (list == null) {
                throw new ArgumentNullException("list");
            }

            // 50 passes of i in steps of 0.02 below 1, times 2 vertices, give the count of 100.
            var primitive = new ColoredPrimitive(PrimitiveTopology.LineList, list.Count, 100);
            for (float i = 0; i < 1.0f; i += .02f) {
                list.Add(new PositionColored(0, i, 0, color));
                list.Add(new PositionColored(0, i + .01f, 0, color));
            }

            return primitive;
        }

        /// <summary>
        /// Unit vertical segment from (0, 0) to (0, 1). A line list of two vertices draws exactly
        /// one line.
        /// </summary>
        private static ColoredPrimitive BuildSolidCursorLine(ICollection<PositionColored> list, int color) {
            if (list == null) {
                throw new ArgumentNullException("list");
            }

            var primitive = new ColoredPrimitive(PrimitiveTopology.LineList, list.Count, 2);
            list.Add(new PositionColored(0, 0, 0, color));
            list.Add(new PositionColored(0, 1, 0, color));
            return primitive;
        }

        /// <summary>
        /// A triangle with its apex at the origin and its body above it, up to y = 1.
        /// </summary>
        private static void BuildTriangle(ref CursorDef def, ICollection<PositionColored> list, int outlineColor, int shapeColor, int lineColor) {
            if (list == null) {
                throw new ArgumentNullException("list");
            }

            def.Shape = new ColoredPrimitive(PrimitiveTopology.TriangleList, list.Count, 3);
            list.Add(new PositionColored(-0.5f, 1, 0, shapeColor));
            list.Add(new PositionColored(0.5f, 1, 0, shapeColor));
            list.Add(new PositionColored(0, 0, 0, shapeColor));

            def.Outline = new ColoredPrimitive(PrimitiveTopology.LineStrip, list.Count, 4);
            list.Add(new PositionColored(-0.5f, 1, 0, outlineColor));
            list.Add(new PositionColored(0.5f, 1, 0, outlineColor));
            list.Add(new PositionColored(0, 0, 0, outlineColor));
            list.Add(new PositionColored(-0.5f, 1, 0, outlineColor));

            def.Guide = BuildSolidCursorLine(list, lineColor);
            // The top edge is at y = 1, so Base.Y is -1. For y = 1 and scale 2, the translation Y
            // is -1, and the shape spans -1 to 1.
            def.Base = new Vector3(0.5f, -1, 0);
        }

        /// <summary>
        /// Rim points of radius 0.5, starting at the top (0, 0.5) and going clockwise, because x
        /// uses sine and y uses cosine.
        /// </summary>
        private static void ComputeCircle(ICollection<PositionColored> list, int color) {
            const float step = (float)Math.PI / 16;
            for (var angle = 0f; angle < 2 * Math.PI; angle += step) {
                list.Add(new PositionColored((float)Math.Sin(angle) * 0.5f, (float)Math.Cos(angle) * 0.5f, 0, color));
            }
        }

        /// <summary>
        /// Each slice appends the center and two consecutive rim points, giving a triangle list
        /// that approximates a fan.
        /// </summary>
        private static void ComputeCircleShape(ICollection<PositionColored> list, int color) {
            const float step = (float)Math.PI / 16;
            for (var angle = 0f; angle < 2 * Math.PI; angle += step) {
                list.Add(new PositionColored(0, 0, 0, color));
                list.Add(new PositionColored((float)Math.Sin(angle) * 0.5f, (float)Math.Cos(angle) * 0.5f, 0, color));
                list.Add(new PositionColored((float)Math.Sin(angle + step) * 0.5f, (float)Math.Cos(angle + step) * 0.5f, 0, color));
            }
        }

        /// <summary>
        /// Guides are drawn as lines only, with no outline pass.
        /// </summary>
        private static void RenderLine(ColoredPrimitive lineDefinition) {
            DX.Instance.RenderPrimitives(lineDefinition, false);
        }

        /// <summary>
        /// Returns an empty definition, with a null Shape, for cursors that have no visual options.
        /// ProcessVertices skips those when binding.
        /// </summary>
        private CursorDef BuildCursor(ViewerCursors cursor, ICollection<PositionColored> list, bool disableAlpha) {
            CursorDef def = new CursorDef();

            if (list == null) {
                throw new ArgumentNullException("list");
            }
            // Each cursor may be built once per pass, which is why ProcessVertices clears the
            // dictionary before each loop.
            if (cursors.ContainsKey(cursor)) {
                throw new Exception("Cursor already defined!");
            }

            // Nothing is appended to the list in this case, so the offsets of later cursors are
            // unaffected.
            if (!Options.Options.Instance.CursorVisualOptions.ContainsKey(cursor)) {
                return def;
            }

            switch (Options.Options.Instance.CursorVisualOptions[cursor].Shape) {
                case CursorShapes.Circle:
                    BuildCircle(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, RemoveAlpha(Options.Options.Instance.CursorVisualOptions[cursor].ShapeColor, disableAlpha), Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;

                case CursorShapes.Cross:
                    BuildCross(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, RemoveAlpha(Options.Options.Instance.CursorVisualOptions[cursor].ShapeColor, disableAlpha), Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;

                case CursorShapes.Delta:
                    BuildDelta(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, RemoveAlpha(Options.Options.Instance.CursorVisualOptions[cursor].ShapeColor, disableAlpha), Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;

                case CursorShapes.Diamond:
                    BuildDiamond(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, RemoveAlpha(Options.Options.Instance.CursorVisualOptions[cursor].ShapeColor, disableAlpha), Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;

                case CursorShapes.Triangle:
                    BuildTriangle(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, RemoveAlpha(Options.Options.Instance.CursorVisualOptions[cursor].ShapeColor, disableAlpha), Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;

                case CursorShapes.Box:
                default:
                    BuildBox(ref def, list, Options.Options.Instance.CursorVisualOptions[cursor].OutlineColor, RemoveAlpha(Options.Options.Instance.CursorVisualOptions[cursor].ShapeColor, disableAlpha), Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
                    break;
            }

            // These two markers get a dotted guide instead of the builder's solid one. The solid
            // guide's two vertices remain in the list but are no longer referenced.
            if (cursor == ViewerCursors.TimeSignalMarker || cursor == ViewerCursors.MuvaMarker) {
                def.Guide = BuildDottedLine(list, Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
            } else {
                def.Guide = BuildSolidCursorLine(list, Options.Options.Instance.CursorVisualOptions[cursor].LineColor);
            }
            return def;
        }

        /// <summary>
        /// Two passes over the same list. The first exists only to render opaque bitmaps. The
        /// second produces the buffer used for all later drawing.
        /// </summary>
        private void ProcessVertices() {
            var list = new List<PositionColored>();

            // Needed both here and before the second pass, because BuildCursor throws on a cursor
            // that is already present.
            cursors.Clear();
            foreach (ViewerCursors cursor in Enum.GetValues(typeof(ViewerCursors))) {
                cursors.Add(cursor, BuildCursor(cursor, list, true));
            }

            // The buffer is created only after every cursor has appended its vertices, so the
            // offsets recorded in the primitives match positions in the buffer.
            VertexBuffer = DX.Instance.CreateVertexBuffer(list);
            foreach (var c in cursors) {
                // Cursors without options have a null Shape and nothing to bind.
                if (c.Value.Shape == null) continue;
                c.Value.Guide.BindBuffer(VertexBuffer);
                c.Value.Outline.BindBuffer(VertexBuffer);
                c.Value.Shape.BindBuffer(VertexBuffer);
            }
            // Drawn from the first-pass buffer, so the images use opaque fill colors. The buffer
            // is released right after, because the second pass builds a new one.
            CreateCursorBitmaps();
            VertexBuffer.Dispose();
            VertexBuffer = null;

            // The second pass starts from an empty list, so its offsets begin again at 0.
            list.Clear();
            cursors.Clear();
            foreach (ViewerCursors cursor in Enum.GetValues(typeof(ViewerCursors))) {
                cursors.Add(cursor, BuildCursor(cursor, list, false));
            }

            // One indicator per signal color, in array order, so an indicator's index equals its
            // color's index in SignalColors.
            timeSignalIndicators.Clear();
            foreach (var color in Options.Options.Instance.SignalsOptions.SignalColors) {
                timeSignalIndicators.Add(BuildTimeSignalIndicator(ViewerCursors.TimeSignalMarker, list, color));
            }

            // Appended last, so it shares the same buffer as every cursor and indicator.
            solidLinePrimitive = BuildSolidCursorLine(list, Color.Black.ToArgb());

            // The final buffer stays assigned and is used by every Render method until the next
            // rebuild.
            VertexBuffer = DX.Instance.CreateVertexBuffer(list);

            solidLinePrimitive.BindBuffer(VertexBuffer);
            foreach (var c in cursors) {
                if (c.Value.Shape == null) continue;
                c.Value.Guide.BindBuffer(VertexBuffer);
                c.Value.Outline.BindBuffer(VertexBuffer);
                c.Value.Shape.BindBuffer(VertexBuffer);
            }
            foreach (var indicator in timeSignalIndicators) {
                indicator.Guide.BindBuffer(VertexBuffer);
                indicator.Outline.BindBuffer(VertexBuffer);
                indicator.Shape.BindBuffer(VertexBuffer);
            }
        }

        /// <summary>
        /// Forces the alpha to 255 only when disableAlpha is true. Otherwise the ARGB value passes
        /// through unchanged.
        /// </summary>
        private int RemoveAlpha(int shapeColor, bool disableAlpha) {
            var col = Color.FromArgb(shapeColor);
            if (disableAlpha) {
                // Keeps the RGB and replaces alpha. For example, 0x80FF0000 (half-transparent red)
                // becomes 0xFFFF0000.
                col = Color.FromArgb(255, col);
            }

            return col.ToArgb();
        }

        /// <summary>
        /// Renders each cursor to fill a 12×12 BGRA render target and copies the result into a
        /// 32-bit ARGB bitmap. The depth buffer is off, so drawing order alone decides overlap.
        /// </summary>
        private void CreateCursorBitmaps() {
            var target = DX.Instance.GetTexture(12, 12, Format.B8G8R8A8_UNorm);
            DX.Instance.SetRenderTarget(target);
            DX.Instance.EnableZBuffer(false, false);
            DX.Instance.SetViewPort(12, 12);
            DX.Instance.SetViewAndProjectionMatrix(Matrix.Identity, Matrix.Identity);

            Images = new Dictionary<ViewerCursors, Bitmap>();
            foreach (ViewerCursors cursor in Enum.GetValues(typeof(ViewerCursors))) {
                // Cleared to fully transparent before each cursor, so the area outside the shape
                // stays transparent in the bitmap.
                DX.Instance.ClearTexture(target, SharpDX.Color.White.NewAlpha(0));
                // (-1, 1) is the top-left of clip space, and a scale of 2 maps the unit shape to
                // the full -1 to 1 range, so each shape fills the whole 12×12 target.
                RenderCursor(cursor, -1, 1, 2, 2);

                var bitmap = DX.Instance.CopyTextureToBitmap(target.Texture, 12, 12, PixelFormat.Format32bppArgb);
                Images.Add(cursor, bitmap);
            }
        }

        /// <summary>
        /// Fill first, then outline, so the outline is drawn over the fill's edges.
        /// </summary>
        private void RenderShapeAndOutline(ViewerCursors cursor) {
            if (cursors == null) {
                throw new ArgumentNullException("cursor");
            }
            // The indexer throws if the cursor has no entry in the dictionary.
            DX.Instance.RenderPrimitives(cursors[cursor].Shape, false);
            DX.Instance.RenderPrimitives(cursors[cursor].Outline, false);
        }

        /// <summary>
        /// Uses the indicator list that the last ProcessVertices built from SignalColors.
        /// </summary>
        private void RenderShapeAndOutline(int color) {
            // The bound is taken from the options' signal color array. It matches the indicator
            // list because both come from that array during the last rebuild.
            if (color < 0 || color >= Options.Options.Instance.SignalsOptions.SignalColors.Length) {
                return;
            }
            // Turns off depth testing before the indicator draws, so indicators appear regardless
            // of depth.
            DX.Instance.EnableZBuffer(false, false);
            DX.Instance.RenderPrimitives(timeSignalIndicators[color].Shape, false);
            DX.Instance.RenderPrimitives(timeSignalIndicators[color].Outline, false);
        }

        #region private fields

        /// <summary>
        /// Set by BeginBatch and cleared by EndBatch. Its only role here is to make a nested
        /// BeginBatch throw.
        /// </summary>
        private bool batch;
        /// <summary>
        /// Black unit vertical line bound to the current vertex buffer, drawn by RenderSolidLine.
        /// </summary>
        private ColoredPrimitive solidLinePrimitive;
        /// <summary>
        /// Per-cursor geometry from the latest build pass. Its primitives reference offsets into
        /// the current vertex buffer.
        /// </summary>
        private readonly Dictionary<ViewerCursors, CursorDef> cursors = new Dictionary<ViewerCursors, CursorDef>();
        /// <summary>
        /// Indicator geometry, one entry per signal color, with indexes matching SignalColors.
        /// </summary>
        private readonly List<CursorDef> timeSignalIndicators = new List<CursorDef>();

        #endregion private fields
    }
}

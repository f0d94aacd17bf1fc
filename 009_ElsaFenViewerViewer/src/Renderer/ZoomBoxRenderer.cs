/*
 * Draws a unit cube, 0..1 on every axis, as a box filled in Consts.ZoomRectColor with black edges,
 * placed by the scale and translation matrices the caller passes to Render. The constructor builds
 * every vertex once into one buffer: the first 20 form the box's triangle strip and the next 24
 * the outline's line list, and two ColoredPrimitive objects read those two ranges of the same
 * buffer.
 */
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;
using System.Collections.Generic;
using Color = System.Drawing.Color;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    public class ZoomBoxRenderer : VertexContainerBase
    {
        private ColoredPrimitive box;
        private ColoredPrimitive outline;
        /// <summary>
        /// Taken from DX.Instance once, when the renderer is constructed.
        /// </summary>
        private IDx directX = DX.Instance;

        public ZoomBoxRenderer()
        {
            ProcessVertices();
        }

        public void Render(Matrix scale, Matrix translation)
        {
            directX.SetWorldMatrix(scale, translation);
            directX.SetTexture(null);
            // The outline is drawn before the box, both under the one world matrix set above.
            directX.RenderPrimitives(outline, false);
            directX.RenderPrimitives(box, false);
        }

        #region methods
        protected void ProcessVertices()
        {
            List<PositionColored> verticesList = new List<PositionColored>();
            // The strip covers the front, bottom and back faces with the first eight vertices,
            // then the top, right and left faces; where a vertex repeats, the triangles using it
            // twice have no area and only carry the strip from one face to the next.
            verticesList.Add(new PositionColored(0, 1, 0, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(1, 1, 0, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(0, 0, 0, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(1, 0, 0, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(0, 0, 1, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(1, 0, 1, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(0, 1, 1, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(1, 1, 1, Consts.ZoomRectColor));

            verticesList.Add(new PositionColored(0, 1, 0, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(1, 1, 0, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(1, 1, 0, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(1, 0, 0, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(1, 1, 1, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(1, 0, 1, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(1, 0, 1, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(0, 0, 1, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(0, 0, 1, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(0, 1, 1, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(0, 0, 0, Consts.ZoomRectColor));
            verticesList.Add(new PositionColored(0, 1, 0, Consts.ZoomRectColor));

            AddFrontAndBackLines(verticesList);
            AddSideLines(verticesList);
            VertexBuffer = directX.CreateVertexBuffer(verticesList);
            // 20 is both the box's count and the outline's start, because the box uses exactly the
            // first 20 vertices; changing the box's vertices means changing both. The 24 outline
            // vertices are 16 front/back and 8 side vertices, paired as the cube's 12 edges.
            int boxTriangleCount = 20;
            int outlineLineCount = 24;
            box = new ColoredPrimitive(PrimitiveTopology.TriangleStrip, VertexBuffer, 0, boxTriangleCount);
            outline = new ColoredPrimitive(PrimitiveTopology.LineList, VertexBuffer, boxTriangleCount, outlineLineCount);
        }

        /// <summary>
        /// Traces the square at z 0, then at z 1, as four vertex pairs each, 16 vertices in all; a
        /// null list adds nothing instead of throwing.
        /// </summary>
        private static void AddFrontAndBackLines(ICollection<PositionColored> list)
        {
            if (list != null)
            {
                for (int i = 0; i <= 1; i++)
                {
                    list.Add(new PositionColored(0, 1, i, Color.Black.ToArgb()));
                    list.Add(new PositionColored(1, 1, i, Color.Black.ToArgb()));

                    list.Add(new PositionColored(1, 1, i, Color.Black.ToArgb()));
                    list.Add(new PositionColored(1, 0, i, Color.Black.ToArgb()));

                    list.Add(new PositionColored(1, 0, i, Color.Black.ToArgb()));
                    list.Add(new PositionColored(0, 0, i, Color.Black.ToArgb()));

                    list.Add(new PositionColored(0, 0, i, Color.Black.ToArgb()));
                    list.Add(new PositionColored(0, 1, i, Color.Black.ToArgb()));
                }
            }
        }

        private static void AddSideLines(ICollection<PositionColored> list)
        {
            // Four edges, one per corner, joining the z 0 square to the z 1 square.
            if (list != null)
            {
                list.Add(new PositionColored(0, 1, 0, Color.Black.ToArgb()));
                list.Add(new PositionColored(0, 1, 1, Color.Black.ToArgb()));
                list.Add(new PositionColored(0, 0, 0, Color.Black.ToArgb()));
                list.Add(new PositionColored(0, 0, 1, Color.Black.ToArgb()));
                list.Add(new PositionColored(1, 1, 0, Color.Black.ToArgb()));
                list.Add(new PositionColored(1, 1, 1, Color.Black.ToArgb()));
                list.Add(new PositionColored(1, 0, 0, Color.Black.ToArgb()));
                list.Add(new PositionColored(1, 0, 1, Color.Black.ToArgb()));
            }
        }
        #endregion
    }
}

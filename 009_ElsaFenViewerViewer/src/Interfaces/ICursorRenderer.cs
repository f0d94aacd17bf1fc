/*
 * Defines the renderer for cursor images and lines. It extends IVertexContainerBase and draws
 * cursors by screen position or by scale, translation and rotation transforms.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using SharpDX;
using System.Collections.Generic;
using SD = System.Drawing;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface ICursorRenderer : IVertexContainerBase
    {
        /// <summary>
        /// Cursor bitmaps are keyed by ViewerCursors, the same key that every RenderCursor overload
        /// takes.
        /// </summary>
        Dictionary<ViewerCursors, SD.Bitmap> Images { get; }
        /// <summary>
        /// BeginBatch and EndBatch are declared as a pair around cursor drawing.
        /// </summary>
        void BeginBatch();        
        void EndBatch();
        void NotifyOptionsChanged();
        /// <summary>
        /// Screen-position overload with float coordinates and scale; the next overloads take a
        /// translation as a Matrix or as a Vector3 instead.
        /// </summary>
        void RenderCursor(ViewerCursors cursor, float x, float y, float scaleX, float scaleY);
        void RenderCursor(ViewerCursors cursor, Vector3 scale, Matrix translation, Matrix rotation);
        void RenderCursor(ViewerCursors cursor, Vector3 scale, Vector3 translation, Matrix rotation);
        /// <summary>
        /// Takes one prebuilt world matrix instead of separate scale, translation and rotation.
        /// </summary>
        void RenderCursorEx(ViewerCursors cursor, Matrix world);
        /// <summary>
        /// The indicator colour is passed as an int rather than as a colour type.
        /// </summary>
        void RenderIndicator(int color, Vector3 scale, Vector3 translation, Matrix rotation);
        void RenderLine(ViewerCursors cursor, Vector3 scale, Vector3 translation);
        void RenderSolidLine(Vector3 scale, Vector3 translation);
    }
}

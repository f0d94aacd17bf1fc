/*
 * An integer rectangle stored as its four edges, converting to and from System.Drawing.Rectangle.
 */
using System.Drawing;

#nullable enable
namespace ElsaFen.Viewer.Viewer.UserControls.BaseClasses
{
    public struct RECT
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        public RECT(Rectangle rc)
        {
            this.Left = rc.Left;
            this.Top = rc.Top;
            this.Right = rc.Right;
            this.Bottom = rc.Bottom;
        }

        /// <summary>
        /// FromLTRB derives the size from the edges: Left 10, Right 50 gives width 40.
        /// </summary>
        public Rectangle ToRectangle() => Rectangle.FromLTRB(this.Left, this.Top, this.Right, this.Bottom);
    }
}

/*
 * Holds one named value for display: its data Value, the cursor style to draw it with, and flags
 * for drawing the marker and its line, both on by default. Its normalized Coordinates are set only
 * by RefreshCoordinates, from a data range and log settings.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Cursors
{
    public class ValueItem
    {
        public ValueItem()
        {
            Render = true;
            RenderLine = true;
        }

        public Vector3 Coordinates { get; private set; }
        public string Name { get; set; }
        public Tripel Value { get; set; }
        public bool Render { get; set; }
        public ViewerCursors CursorStyle { get; set; }
        public bool RenderLine { get; set; }

        public virtual void RefreshCoordinates(Tripel minimumValues, Tripel maximumValues, Structs.Logarithm logaritm)
        {
            Coordinates = ViewerMath.ComputeNormalizedVector(Value, minimumValues, maximumValues, logaritm);
        }
    }
}

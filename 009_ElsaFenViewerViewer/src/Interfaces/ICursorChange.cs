/*
 * Defines a read-only snapshot of the two cursors, base and measure. Each cursor is given as a
 * normalized vector, a sample index and a value Tripel, along with the active DragMode.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface ICursorChange
    {
        Vector3 BaseCursorNormalized { get; }
        Vector3 MeasureCursorNormalized { get; }
        int BaseCursorIndex { get; }
        int MeasureCursorIndex { get; }
        Tripel BaseCursorValues { get; }
        Tripel MeasureCursorValues { get; }
        DragMode DragMode { get; }        
    }
}

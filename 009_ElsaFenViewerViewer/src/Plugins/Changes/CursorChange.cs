/*
 * Carries the state of the base and measure cursors after a cursor update: for each cursor its
 * values, its normalized position and its index, plus the drag mode.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class CursorChange : BasePluginChange, ICursorChange
    {
        public CursorChange(Tripel baseCursorValues, Tripel measureCursorValues, Vector3 baseCursorNormalized, Vector3 measureCursorNormalized, int baseCursorIndex, int measureCursorIndex, DragMode mode)
        {
            BaseCursorValues = baseCursorValues;
            MeasureCursorValues = measureCursorValues;
            BaseCursorNormalized = baseCursorNormalized;
            MeasureCursorNormalized = measureCursorNormalized;
            BaseCursorIndex = baseCursorIndex;
            MeasureCursorIndex = measureCursorIndex;
            DragMode = mode;
        }

        public Vector3 BaseCursorNormalized { get; }
        public Vector3 MeasureCursorNormalized { get; }

        public int BaseCursorIndex { get; }
        public int MeasureCursorIndex { get; }

        public Tripel BaseCursorValues { get; }
        public Tripel MeasureCursorValues { get; }

        public DragMode DragMode { get; }

        /// <summary>
        /// This is the only property not set by the constructor, so it stays Keys.None until
        /// assigned.
        /// </summary>
        public Keys ModifierKeys { get; set; }
    }
}

/*
 * Defines the measure cursor by supplying SignalCursor's abstract key bindings and cursor type.
 * All hit-testing, dragging and stepping logic lives in the base class, which compares each
 * incoming key code against these values by exact equality.
 */
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Cursors
{
    public class MeasureCursor : SignalCursor
    {
        public MeasureCursor(Control renderControl)
            : base(renderControl)
        {
        }

        public override Keys EndKey => Keys.Space | Keys.Shift | Keys.RButton | Keys.LButton;
        public override ViewerCursors CursorType => ViewerCursors.Measure;
        public override Keys HomeKey => Keys.Space | Keys.Shift | Keys.MButton;
        public override Keys MoveLeftLargeKey => Keys.Space | Keys.Shift | Keys.Back;
        public override Keys MoveLeftNormalKey => Keys.Down;
        public override Keys MoveRightLargeKey => Keys.Space | Keys.Shift | Keys.RButton | Keys.MButton;
        public override Keys MoveRightNormalKey => Keys.Up;
        /// <summary>
        /// Shift is the modifier that SignalCursor requires, alone or with Control, before a left
        /// click off the line places this cursor.
        /// </summary>
        public override Keys ModifierKeys => Keys.Shift;
    }
}

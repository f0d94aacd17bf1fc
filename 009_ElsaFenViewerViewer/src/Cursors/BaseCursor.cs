using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Cursors
{
    /// <summary>
    /// Cursor bound to Left and Right for normal steps, Control with Left and Right for large
    /// steps, Home and End, and using Control as its peak-snap modifier (the measure cursor uses
    /// Up, Down and Shift).
    /// </summary>
    public class BaseCursor : SignalCursor
    {
        public BaseCursor(Control renderControl)
            : base(renderControl)
        {
        }

        public override Keys EndKey => Keys.End;
        public override ViewerCursors CursorType => ViewerCursors.Base;
        public override Keys HomeKey => Keys.Home;
        public override Keys MoveLeftLargeKey => Keys.Control | Keys.Left;
        public override Keys MoveLeftNormalKey => Keys.Left;
        public override Keys MoveRightLargeKey => Keys.Control | Keys.Right;
        public override Keys MoveRightNormalKey => Keys.Right;
        public override Keys ModifierKeys => Keys.Control;
    }
}

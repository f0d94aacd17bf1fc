using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Helper
{
    /// <summary>
    /// Class to handle cursor context sensitive
    /// </summary>
    /// <example>
    /// using(new CursorRestore(NewCursor)){ /* Your code here*/}
    /// </example>
    public sealed class CursorRestore : IDisposable
    {
        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Gets the saved cursor.
        /// </summary>
        /// <value>The saved cursor.</value>
        private Cursor SavedCursor { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CursorRestore"/> class.
        /// </summary>
        /// <param name="cursor">The cursor.</param>
        public CursorRestore(Cursor cursor)
        {
            // The previous cursor is captured before switching, so Dispose puts back whatever was
            // active, even if that was itself a temporary cursor.
            SavedCursor = Cursor.Current;

            Cursor.Current = cursor;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CursorRestore"/> class.
        /// </summary>
        public CursorRestore()
        {
            SavedCursor = Cursor.Current;
            // With no argument the wait cursor is shown, so a plain using block marks a busy
            // section.
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        }

        /// <summary>
        /// Handles restore if called during destruction.
        /// </summary>
        ~CursorRestore()
        {
            // If the instance is never disposed, the finalizer still restores the cursor, but only
            // when the garbage collector runs, and on the finalizer thread.
            Restore();
        }

        // ReSharper restore InconsistentNaming

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Restore does not suppress finalization, so the saved cursor may be set a second time
            // later by the finalizer.
            Restore();
        }

        /// <summary>
        /// Handles retstore. 
        /// </summary>
        private void Restore()
        {
            Cursor.Current = SavedCursor;
        }
    }
}

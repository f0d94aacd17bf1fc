// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : WpfCursorRestore.cs
// ***********************************************************************
namespace ElsaFen.LibInternal.Basics.OSTools
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// Shows a cursor (e.g. the wait cursor) over the whole program until it is disposed, then
    /// the cursor that was there before: <c>using (new WpfCursorRestore(Cursors.Wait)) { ... }</c>.
    /// </summary>
    public sealed class WpfCursorRestore : IDisposable
    {
        private readonly Cursor previous;

        /// <summary>
        /// Initializes a new instance of the <see cref="WpfCursorRestore" /> class.
        /// </summary>
        /// <param name="cursor">The cursor to show.</param>
        public WpfCursorRestore(Cursor cursor)
        {
            this.previous = Mouse.OverrideCursor;
            Mouse.OverrideCursor = cursor;
        }

        /// <inheritdoc />
        public void Dispose()
        {
            Mouse.OverrideCursor = this.previous;
        }
    }
}

// Stand-in for WPF's System.Windows.Input.Cursor, Cursors and Mouse (PresentationCore), which Mono
// does not have: LibVisual.Wpf's WpfCursorRestore shows the wait cursor while the send firmware
// job reads the firmware file, so that job runs under Mono.
namespace System.Windows.Input
{
    /// <summary>A mouse cursor; here without an image.</summary>
    public sealed class Cursor
    {
        internal Cursor()
        {
        }
    }

    /// <summary>The cursors of the system that the program uses.</summary>
    public static class Cursors
    {
        /// <summary>The wait cursor.</summary>
        public static Cursor Wait { get; } = new Cursor();
    }

    /// <summary>The mouse; here only the cursor that overrides every element's.</summary>
    public static class Mouse
    {
        /// <summary>Gets or sets the cursor shown over the whole application, or null.</summary>
        public static Cursor OverrideCursor { get; set; }
    }
}

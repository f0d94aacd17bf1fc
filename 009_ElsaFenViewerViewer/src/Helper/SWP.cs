using System;

namespace ElsaFen.Viewer.Viewer.Helper
{
    /// <summary>
    /// Flags of the Windows SetWindowPos call (winuser.h SWP_* values) that the tool windows use.
    /// </summary>
    [Flags]
    public enum SWP
    {
        NOSIZE = 0x0001,
        NOMOVE = 0x0002,
        NOZORDER = 0x0004,
        NOREDRAW = 0x0008,
        NOACTIVATE = 0x0010,
        FRAMECHANGED = 0x0020,
        SHOWWINDOW = 0x0040,
        HIDEWINDOW = 0x0080,
        NOOWNERZORDER = 0x0200
    }
}

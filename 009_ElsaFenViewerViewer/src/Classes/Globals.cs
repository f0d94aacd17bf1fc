namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Windows message numbers (winuser.h) the viewer's controls look for.
    /// </summary>
    public static class Globals
    {
        public const int WM_KEYDOWN = 0x0100;
        public const int WM_KEYUP = 0x0101;
        public const int WM_SYSKEYDOWN = 0x0104;
        public const int WM_SYSKEYUP = 0x0105;
    }
}

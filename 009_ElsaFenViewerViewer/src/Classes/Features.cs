/*
 * Holds a process-wide language-selection switch, false until set.
 */
namespace ElsaFen.Viewer.Viewer.Classes
{
    public static class Features
    {
        public static bool EnableLanguageSelection { get; set; }
    }
}

/*
 * Kind of host application: WinForms, WPF or a test run.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum ApplicationKind
    {
        WinForms = 0,
        Wpf = 1,
        Test = 2
    }
}

// Stand-in for WPF's System.Windows.Forms.Integration.WindowsFormsHost (WindowsFormsIntegration),
// which Mono does not have: without WPF there is no WPF message loop to share with Windows Forms.
namespace System.Windows.Forms.Integration
{
    /// <summary>Hosts Windows Forms controls in WPF; here only the interop switch.</summary>
    public static class WindowsFormsHost
    {
        /// <summary>Nothing to do: no WPF window hands keyboard messages to Windows Forms.</summary>
        public static void EnableWindowsFormsInterop()
        {
        }
    }
}

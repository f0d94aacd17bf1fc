using System.Linq;
using System.Windows;

namespace ElsaFen.LibInternal.Basics.OSTools
{
    /// <summary>
    /// Extensions of the WPF application.
    /// </summary>
    public static class ApplicationExtensions
    {
        /// <summary>
        /// Gets the active window of the application, null when no window is active or there is
        /// no application.
        /// </summary>
        public static Window GetActiveWindowNullable(this Application app)
        {
            return app?.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive);
        }
    }
}

// Stand-in for WPF's System.Windows.Application (PresentationFramework), which Mono does not have:
// outside a WPF application there is no current application, so Current is always null.
using System.Windows.Threading;

namespace System.Windows
{
    /// <summary>The running WPF application; here there is none.</summary>
    public class Application : DispatcherObject
    {
        /// <summary>Always null: no WPF application runs.</summary>
        public static Application Current => null;

        /// <summary>Never raised.</summary>
        public event ExitEventHandler Exit;

        /// <summary>Never raised: no dispatcher of a WPF application runs.</summary>
        public event DispatcherUnhandledExceptionEventHandler DispatcherUnhandledException;
    }

    public delegate void ExitEventHandler(object sender, ExitEventArgs e);

    public class ExitEventArgs : EventArgs
    {
    }
}

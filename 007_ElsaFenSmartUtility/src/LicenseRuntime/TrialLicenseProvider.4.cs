/*
 * Forces the current process to exit later. Constructing ShutdownTimer starts a shared static
 * timer that first fires after 90000 ms. Its callback disposes the timer and calls the outer
 * class's kernel32 TerminateProcess with exit code 1.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using ProtectionRuntime = XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf;

namespace LicenseRuntime;

internal partial class TrialLicenseProvider
{
    private class ShutdownTimer
    {
        internal static Timer timer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShutdownTimer()
        {
            ProtectionRuntime.k68ft1xz4Jwwx();
            // The timer is static, so a second instance would replace the reference to the first
            // instance's timer.
            timer = new Timer(OnElapsed, null, 90000, 30000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OnElapsed(object state)
        {
            // The timer is disposed before terminating, so a failed termination does not fire
            // again every 30000 ms. Any exception from the native call is swallowed.
            timer.Dispose();
            try
            {
                TerminateProcess(GetCurrentProcess(), 1);
            }
            catch
            {
            }
        }
    }
}

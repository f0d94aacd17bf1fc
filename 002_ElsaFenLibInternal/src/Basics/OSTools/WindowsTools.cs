using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;

namespace ElsaFen.LibInternal.Basics.OSTools
{
    /// <summary>
    /// Process, host name and single-instance helpers. Each member is static and is also offered
    /// through <see cref="IWindowsTools"/>.
    /// </summary>
    public class WindowsTools : IWindowsTools
    {
        #region Fields

        /// <summary>
        /// Restores a minimised window (SW_RESTORE).
        /// </summary>
        private const int ShowRestore = 9;

        /// <summary>
        /// The mutexes that this process holds to mark that it runs.
        /// </summary>
        private static readonly List<Mutex> ApplicationMutexes = new List<Mutex>();

        #endregion

        #region IWindowsTools

        bool IWindowsTools.BringCurrentProcessToFront() => BringCurrentProcessToFront();
        bool IWindowsTools.IsValidHostName(string name) => IsValidHostName(name);
        bool IWindowsTools.IsValidHostnameChar(char hostNameChar) => IsValidHostnameChar(hostNameChar);
        void IWindowsTools.ReleaseApplicationMutexes() => ReleaseApplicationMutexes();
        bool IWindowsTools.TestRunningAndAllocate(params string[] mutexNames) => TestRunningAndAllocate(mutexNames);

        #endregion

        #region Methods

        /// <summary>
        /// Gives the size of the desktop over all screens, the largest size a window can take.
        /// </summary>
        public static System.Drawing.Size GetMaximumScreenSize()
        {
            return System.Windows.Forms.SystemInformation.VirtualScreen.Size;
        }

        /// <summary>
        /// Brings the main window of another running instance of this program to the front.
        /// </summary>
        /// <returns><c>true</c> when such a window was found and shown.</returns>
        public static bool BringCurrentProcessToFront()
        {
            using (var current = Process.GetCurrentProcess())
            {
                var other = Process.GetProcessesByName(current.ProcessName)
                                   .FirstOrDefault(p => p.Id != current.Id && p.MainWindowHandle != IntPtr.Zero);
                if (other == null || Environment.OSVersion.Platform != PlatformID.Win32NT)
                {
                    return false;
                }

                NativeMethods.ShowWindow(other.MainWindowHandle, ShowRestore);
                return NativeMethods.SetForegroundWindow(other.MainWindowHandle);
            }
        }

        /// <summary>
        /// Checks a host name: labels of 1 to 63 letters, digits and hyphens, separated by dots,
        /// none starting or ending with a hyphen, at most 253 characters, not only digits.
        /// </summary>
        public static bool IsValidHostName(string name)
        {
            if (string.IsNullOrEmpty(name) || name.Length > 253 || name.All(c => char.IsDigit(c) || c == '.'))
            {
                return false;
            }

            return name.Split('.').All(label => label.Length > 0 && label.Length <= 63
                                                && label.All(IsValidHostnameChar)
                                                && label[0] != '-' && label[label.Length - 1] != '-');
        }

        /// <summary>
        /// Tells whether a character may stand in a host name: an ASCII letter or digit, or a
        /// hyphen.
        /// </summary>
        public static bool IsValidHostnameChar(char hostNameChar)
        {
            return (hostNameChar >= 'a' && hostNameChar <= 'z') || (hostNameChar >= 'A' && hostNameChar <= 'Z')
                   || (hostNameChar >= '0' && hostNameChar <= '9') || hostNameChar == '-';
        }

        /// <summary>
        /// Releases the mutexes that <see cref="TestRunningAndAllocate"/> took.
        /// </summary>
        public static void ReleaseApplicationMutexes()
        {
            lock (ApplicationMutexes)
            {
                foreach (var mutex in ApplicationMutexes)
                {
                    try
                    {
                        mutex.ReleaseMutex();
                    }
                    catch (ApplicationException)
                    {
                        // Held by another thread; closing it below lets it go with the process.
                    }

                    mutex.Dispose();
                }

                ApplicationMutexes.Clear();
            }
        }

        /// <summary>
        /// Tells whether a program holds one of the named mutexes; when none does, this process
        /// takes them all, so the next call gives <c>true</c>.
        /// </summary>
        public static bool TestRunningAndAllocate(params string[] mutexNames)
        {
            lock (ApplicationMutexes)
            {
                var taken = new List<Mutex>();
                foreach (var name in mutexNames)
                {
                    var mutex = new Mutex(true, name, out var createdNew);
                    if (!createdNew || ApplicationMutexes.Count > 0)
                    {
                        if (createdNew)
                        {
                            mutex.ReleaseMutex();
                        }

                        mutex.Dispose();
                        foreach (var own in taken)
                        {
                            own.ReleaseMutex();
                            own.Dispose();
                        }

                        return true;
                    }

                    taken.Add(mutex);
                }

                ApplicationMutexes.AddRange(taken);
                return false;
            }
        }

        #endregion
    }
}

using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace ElsaFen.LibInternal.Basics.OSTools
{
    /// <summary>
    /// Tells how much memory the machine has free.
    /// </summary>
    public static class MemoryTool
    {
        /// <summary>
        /// Gets the free physical memory in MB; 0 when it cannot be read.
        /// </summary>
        public static long GetFreePhysicalRam()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                var status = new NativeMethods.MemoryStatusEx { dwLength = (uint)Marshal.SizeOf(typeof(NativeMethods.MemoryStatusEx)) };
                return NativeMethods.GlobalMemoryStatusEx(ref status) ? (long)(status.ullAvailPhys / (1024 * 1024)) : 0;
            }

            // Elsewhere the kernel tells it in /proc/meminfo, in kB.
            const string MemInfo = "/proc/meminfo";
            var line = File.Exists(MemInfo) ? File.ReadLines(MemInfo).FirstOrDefault(l => l.StartsWith("MemAvailable:", StringComparison.Ordinal)) : null;
            var parts = line?.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return parts != null && parts.Length > 1 && long.TryParse(parts[1], out var kilobytes) ? kilobytes / 1024 : 0;
        }
    }
}

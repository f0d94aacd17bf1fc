/*
 * Abstracts process launching by file name, URL or ProcessStartInfo: Start returns the Process
 * directly, while TryStart returns a bool and passes the process and an error text out.
 */
using System.Diagnostics;

namespace ElsaFen.LibInternal.Basics.Interfaces.Process
{
    public interface IProcess
    {
        bool HasExited { get; }

        System.Diagnostics.Process Start(string fileName);

        bool TryStart(string url, out System.Diagnostics.Process process, out string error);

        System.Diagnostics.Process Start(ProcessStartInfo startInfo);
        
        bool TryStart(ProcessStartInfo startInfo, out System.Diagnostics.Process process, out string error);
    }
}

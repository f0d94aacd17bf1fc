/*
 * Wraps the process API behind IProcess. The TryStart variants turn any exception from starting a
 * process into a false result and a localized error message, so callers can branch instead of
 * catching.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.Process;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.LibInternal.Basics.Helpers
{
  public class ProcessHelper : IProcess
  {
    /// <summary>
    /// Reports whether the current, running process has exited.
    /// </summary>
    public bool HasExited
    {
      get
      {
        return System.Diagnostics.Process.GetCurrentProcess().HasExited;
      }
    }

    /// <summary>
    /// Process.Start with a file name also opens documents or URLs through the shell association,
    /// as TryStart(url) relies on.
    /// </summary>
    public System.Diagnostics.Process Start(string fileName)
    {
      return System.Diagnostics.Process.Start(fileName);
    }

    public System.Diagnostics.Process Start(System.Diagnostics.ProcessStartInfo startInfo)
    {
      return System.Diagnostics.Process.Start(startInfo);
    }

    /// <summary>
    /// On success, error is empty; process may still be null when Process.Start starts no new
    /// process.
    /// </summary>
    public bool TryStart(string url, out System.Diagnostics.Process process, out string error)
    {
      try
      {
        process = Start(url);
        error = string.Empty;
        return true;
      }
      catch (Exception exception)
      {
        process = null;
        // The message is formatted with the URL first and the exception text second.
        error = string.Format(Strings.ErrorUnspecificIoException, url, exception.Message);
        return false;
      }
    }

    public bool TryStart(System.Diagnostics.ProcessStartInfo startInfo, out System.Diagnostics.Process process, out string error)
    {
      try
      {
        process = Start(startInfo);
        error = string.Empty;
        return true;
      }
      catch (Exception exception)
      {
        process = null;
        // The start info's FileName takes the place of the URL in the same message format.
        error = string.Format(Strings.ErrorUnspecificIoException, startInfo.FileName, exception.Message);
        return false;
      }
    }
  }
}

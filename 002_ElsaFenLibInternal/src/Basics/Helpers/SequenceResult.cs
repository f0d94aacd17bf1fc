/*
 * Carries the outcome of one device sequence: device identity, state, message, optional exception
 * and report file details. Strings start empty, so readers such as UiResult get "" instead of null
 * before values are set.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Helpers
{
  public class SequenceResult
  {
    public SequenceResult()
    {
      Message = string.Empty;
      DeviceSerialnumber = string.Empty;
      ReportDocumentFilename = string.Empty;
      ReportTimeStamp = string.Empty;
    }

    /// <summary>
    /// Defaults to Guid.Empty until set.
    /// </summary>
    public Guid DeviceCurrentUuid { get; set; }

    public string DeviceSerialnumber { get; set; }

    /// <summary>
    /// Stays null unless a failure is recorded.
    /// </summary>
    public Exception Exception { get; set; }

    public string Message { get; set; }

    public string ReportDocumentFilename { get; set; }

    public string ReportTimeStamp { get; set; }

    public ResultState State { get; set; }
  }
}

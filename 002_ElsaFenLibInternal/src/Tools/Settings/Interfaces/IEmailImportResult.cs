/*
 * Result of one email import job: an outcome enum, a message and an Exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.Settings.Interfaces
{
    public interface IEmailImportResult
    {
        ScheduledEmailImportSettingsJobResultEnum Result { get; set; }
        string Message { get; set; }
        Exception Exception { get; set; }
    }
}

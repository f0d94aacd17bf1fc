/*
 * A plain, mutable result of an email import job, holding an outcome value, a message and an
 * optional exception, exposed through IEmailImportResult.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.LibInternal.Tools.Settings
{
    public class EmailImportResult : IEmailImportResult
    {
        /// <summary>
        /// A new result reads Ready, with an empty, non-null Message and a null Exception.
        /// </summary>
        public EmailImportResult ()
        {
            this.Result = ScheduledEmailImportSettingsJobResultEnum.Ready;
            this.Message = string.Empty;
            this.Exception = null;
        }

        public ScheduledEmailImportSettingsJobResultEnum Result 
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public Exception Exception 
        {
            get;
            set;
        }
    }
}

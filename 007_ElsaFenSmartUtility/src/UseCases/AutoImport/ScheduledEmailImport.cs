using System;
using System.Threading;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.SmartUtility.UseCases.AutoImport
{
    /// <summary>
    /// Joins the scheduled e-mail import to the e-mail import: a run imports the mails of the
    /// import rules, and once a minute the schedule is asked whether a run is due (the schedule
    /// starts a run only when it is active and its next run time has come).
    /// </summary>
    public sealed class ScheduledEmailImport : IDisposable
    {
        private readonly Timer timer;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduledEmailImport"/> class and starts
        /// asking the schedule.
        /// </summary>
        /// <param name="schedule">The schedule and log of the scheduled import.</param>
        public ScheduledEmailImport(IScheduledEmailImportSettings schedule)
        {
            schedule.DoWorkEventDefault = (sender, args) => new EmailImport().ImportInBackground(sender, args);
            timer = new Timer(_ => schedule.RunJob(null), null, TimeSpan.FromMinutes(1), TimeSpan.FromMinutes(1));
        }

        /// <summary>
        /// Stops asking the schedule.
        /// </summary>
        public void Dispose()
        {
            timer.Dispose();
        }
    }
}

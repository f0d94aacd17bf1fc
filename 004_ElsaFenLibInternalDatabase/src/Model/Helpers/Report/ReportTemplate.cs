/*
 * Gives a new detailed report template its default settings: all alarm states, a full report,
 * every display flag set to true, empty texts and paths, and a 30-day time window ending at
 * construction time. The constructor only assigns inherited properties, so callers adjust them
 * afterwards.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.LibInternal.Database.Model.Helpers.Report
{
    /// <summary>
    /// Report template used to create a detailed report.
    /// </summary>
    public class ReportTemplate : ReportTemplateBase
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ReportTemplate()
        {
            this.AlarmConstraint = AlarmConstraint.AllAlarmStates;
            this.TimeConstraint = ReportConstraint.FullReport;
            this.Days = 30;
            // Local time is read once, so StartDate below lies exactly Days before EndDate.
            this.EndDate = DateTime.Now;
            this.ShowPagenumbers = true;
            this.HeaderText = string.Empty;
            this.HeaderPictureFilename = string.Empty;
            this.MainAlarm = true;
            this.PreAlarm = true;
            this.NoAlarm = true;
            this.ShowCoverSheet = true;
            this.ShowHeadersAndFooters = true;
            this.ShowOnlyLastSpectrum = true;
            this.ShowSpectrum = true;
            this.ShowTimeSignal = true;
            this.ShowTrend = true;
            this.ShowCharValueTable = true;
            // StartDate is derived, so Days and EndDate must already be set; with Days = 30 it is
            // EndDate minus 30 days.
            this.StartDate = this.EndDate.AddDays(-1 * this.Days);
            this.TimeRange = TimeRange.FromEnd;
            // The default name comes from the localized resource strings.
            this.Name = Strings.ReportUnnamed;
            this.Comment = string.Empty;
            this.CoverSheetImageFileName = string.Empty;
            this.CoversheetText = string.Empty;
            this.FooterPictureFilename = string.Empty;
            this.FooterText = string.Empty;
            this.HeaderPictureFilename = string.Empty;
            this.HeaderText = string.Empty;
            this.OutputPath = string.Empty;
        }
    }
}

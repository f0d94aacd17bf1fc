/*
 * Keeps a list of UiResult entries together with global report options; the list can be filled,
 * cleared or translated.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.LibInternal.Tools.Report.Interfaces
{
    public interface IReportResultHelper
    {
        List<UiResult> ReportResult { get; set; }

        IReportOptions GlobalSettings { get; set; }

        /// <summary>
        /// Matches the AddReportResult delegate, so this method can serve as a ResultCallBack.
        /// </summary>
        void AddResult(SequenceResult result, ResultSignificance significane);

        void ClearResults();

        void TranslateResults();
    }
}

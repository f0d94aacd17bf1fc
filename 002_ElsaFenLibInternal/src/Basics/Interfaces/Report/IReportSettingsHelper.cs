/*
 * Splits one IReportOptions into a list of options and saves them under a path, returning a
 * string-keyed dictionary. Portions defaults to int.MaxValue, and ResultHelper is settable.
 */
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Interfaces.Report
{
    public interface IReportSettingsHelper
    {
        IReportResultHelper ResultHelper { get; set; }

        List<IReportOptions> SplitReportOptions(IReportOptions reportOptions, int portions = int.MaxValue);
        
        Dictionary<string, IReportOptions> SaveReportOptions(IReportOptions reportOptions, string path, int portions = int.MaxValue);
    }
}

using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// Model of the report options page.
    /// </summary>
    public interface IOptionPageReportSettingsModel : IOptionPageSettingsModelCommon
    {
        /// <summary>
        /// Max.contexmenu history
        /// </summary>
        int MaxHistoryCount { get; set; }

        /// <summary>
        /// Holds report options
        /// </summary>
        IReportOptions ReportOptions { get; set; }

        /// <summary>
        /// Container to store frequently used report directories
        /// </summary>
        DirectoryList LastReportOutputFolders { get; set; }

        /// <summary>
        /// Application setting: ReportOutputFolder
        /// </summary>
        string LastSelectedReportOutputFolder { get; set; }

        /// <summary>
        /// Output folder selected in xaml GUI
        /// </summary>
        string ReportOutputFolder { get; set; }
    }
}

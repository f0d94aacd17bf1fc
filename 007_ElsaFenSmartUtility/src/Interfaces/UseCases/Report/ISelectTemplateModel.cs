using System.Windows;
using System.Windows.Input;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Common.ViewModels;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Report
{
    /// <summary>
    /// Interface for Selecting report template models
    /// </summary>
    public interface ISelectTemplateModel : IOptionPageSettingsModelCommon
    {
        /// <summary>
        /// Maximum number of entries kept in the folder and template history.
        /// </summary>
        int MaxHistoryCount { get; set; }
        /// <summary>
        /// Error shown when the template folder is not valid.
        /// </summary>
        ErrorObject TemplateFolderError { get; set; }
        /// <summary>
        /// Template selected last, kept as an application setting.
        /// </summary>
        string LastSelectedReportTemplate { get; set; }
        /// <summary>
        /// Template used as the standard.
        /// </summary>
        string StandardReportTemplate { get; set; }
        /// <summary>
        /// Template folder selected last.
        /// </summary>
        string LastSelectedTemplateFolder { get; set; }
        /// <summary>
        /// Templates found in the selected folder.
        /// </summary>
        DirectoryList ReportTemplatesList { get; set; }
        /// <summary>
        /// Recently used template folders.
        /// </summary>
        DirectoryList LastTemplateFolders { get; set; }
        /// <summary>
        /// Command run when the selection is cancelled.
        /// </summary>
        ICommand OnSelectionCancelled { get; }

        /// <summary>
        /// Flag if Select as standard button is enabled
        /// </summary>
        bool SelectAsStandardButtonEnabled { get; set; }

        /// <summary>
        /// Checks the template folder; with checkForFiles false only the folder is checked, not the
        /// files in it.
        /// </summary>
        bool IsTemplateFolderValid(bool checkForFiles = true);

        /// <summary>
        /// Tells whether a template is selected.
        /// </summary>
        bool IsTemplateSelected();

        /// <summary>
        /// Refreshes the template state.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Load report templates
        /// </summary>
        void ReloadReportTemplates();

        /// <summary>
        /// Delete last used report template
        /// </summary>
        /// <returns>Application Setting: LastSelectedReportTemplate</returns>
        string DeleteLastSelectedReportTemplate();

        /// <summary>
        /// Open RTF file
        /// </summary>
        void OpenRtf();

        /// <summary>
        /// Makes the selected template the standard template.
        /// </summary>
        void SetSelectedAsDefault();

        /// <summary>
        /// Load data
        /// </summary>
        void LoadData();

        /// <summary>
        /// Method calls Rtf editor Dispose
        /// </summary>
        void Dispose();

        /// <summary>
        /// Execute Help
        /// </summary>
        void ExecuteHelp();
    }
}

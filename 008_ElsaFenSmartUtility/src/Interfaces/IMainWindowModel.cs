/*
 * Contract for the main window model, which holds one controller per menu action. These cover the
 * wizard use cases, about, options, mail export, data import, reports and the default database.
 * Four controllers open directories and are typed IOpenDirectoriesController, the type the
 * open-directory commands take so they can set DirectoresToOpen first. The model also opens
 * analysis, email import and help, and initializes the help manager.
 */
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibVisual.Wpf.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IMainWindowModel
    {
        IController BrowseToSensorController { get; set; }

        IController LoadDataController { get; set; }

        IController ConfigureSensorController { get; set; }

        IController LoadConfigurationController { get; set; }

        IController SendConfigurationController { get; set; }

        IController RescanFolderController { get; set; }

        IController SendFirmwareController { get; set; }

        IController ShowAboutController { get; set; }

        IOptionsControllerCommon ShowOptionsController { get; set; }

        IController MailExportController { get; set; }

        IController ImportDataController { get; set; }

        IOpenDirectoriesController OpenDefaultDataDirectoryController { get; set; }

        IOpenDirectoriesController OpenDefaultConfigurationDirectoryController { get; set; }

        IOpenDirectoriesController OpenLogFileFolderController { get; set; }

        IOpenDirectoriesController OpenReportOutputDirectoryFileFolderController { get; set; }

        IController ShowReportController { get; set; }

        IController DefaultDatabaseController { get; set; }

        void OpenAnalyseData();

        void EmailImport();

        void ExecuteHelp();

        void InitializeHelpManager();
    }
}

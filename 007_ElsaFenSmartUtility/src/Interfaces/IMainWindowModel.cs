using ElsaFen.LibInternal.Basics.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    /// <summary>
    /// Contract for the main window. Each action of the main window is exposed as its own
    /// controller, so the view binds to a controller rather than to the model's logic.
    /// </summary>
    public interface IMainWindowModel
    {
        /// <summary>
        /// Controller that opens the sensor in a browser.
        /// </summary>
        IController BrowseToSensorController { get; set; }
        /// <summary>
        /// Controller that starts loading data from sensors.
        /// </summary>
        IController LoadDataController { get; set; }
        /// <summary>
        /// Controller that starts the sensor configuration.
        /// </summary>
        IController ConfigureSensorController { get; set; }
        /// <summary>
        /// Controller that loads a configuration.
        /// </summary>
        IController LoadConfigurationController { get; set; }
        /// <summary>
        /// Controller that sends a configuration to sensors.
        /// </summary>
        IController SendConfigurationController { get; set; }
        /// <summary>
        /// Controller that rescans a data folder for devices.
        /// </summary>
        IController RescanFolderController { get; set; }
        /// <summary>
        /// Controller that sends firmware to sensors.
        /// </summary>
        IController SendFirmwareController { get; set; }
        /// <summary>
        /// Controller that shows the about dialog.
        /// </summary>
        IController ShowAboutController { get; set; }
        /// <summary>
        /// Options controller, typed with the common options interface instead of the plain
        /// controller interface.
        /// </summary>
        IOptionsControllerCommon ShowOptionsController { get; set; }

        /// <summary>
        /// Opens data for analysis
        /// </summary>
        void OpenAnalyseData();

        /// <summary>
        /// Controller that starts the data import.
        /// </summary>
        IController ImportDataController { get; set; }

        /// <summary>
        /// Execute Help
        /// </summary>
        void ExecuteHelp();

        /// <summary>
        /// Starts the e-mail import
        /// </summary>
        void EmailImport();

        /// <summary>
        /// Initializes the help manager
        /// </summary>
        void InitializeHelpManager();

        /// <summary>
        /// Controller that starts the export by e-mail.
        /// </summary>
        IController MailExportController { get; set; }

        /// <summary>
        /// Controller that is responsible for open default data export directory
        /// </summary>
        IOpenDirectoriesController OpenDefaultDataDirectoryController { get; set; }

        /// <summary>
        /// Controller that is responsible for open default configuration directory
        /// </summary>
        IOpenDirectoriesController OpenDefaultConfigurationDirectoryController { get; set; }

        /// <summary>
        /// Controller that is responsible for open log file folder
        /// </summary>
        IOpenDirectoriesController OpenLogFileFolderController { get; set; }

        /// <summary>
        /// Controller that is responsible for opening report output folder
        /// </summary>
        IOpenDirectoriesController OpenReportOutputDirectoryFileFolderController { get; set; }

        /// <summary>
        /// Controller that starts report creation.
        /// </summary>
        IController ShowReportController { get; set; }
    }
}

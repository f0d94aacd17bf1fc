/*
 * Holds the controllers behind the main window's actions and the help manager. Six communication
 * properties each build their own CommunicationController on first read; these differ only in
 * CommunicationUseCase. The about, options and three directory-opening properties build default
 * controllers in the same way. Each of these lazy properties has a setter that replaces the cached
 * instance, and setting null makes the next read build a fresh default. The other controller
 * properties are plain auto-properties that stay null until assigned, and the help manager has no
 * default.
 */
namespace ElsaFen.SmartUtility.UseCases.Main
{
    using Controllers;

    using Interfaces;

    using LibInternal.Basics.Enumerations;
    using LibInternal.Basics.Interfaces;
    using LibInternal.Basics.Interfaces.Help;

    using LibInternal.Tools.Aggregators;
    using LibInternal.Tools.UserConfiguration.Helpers;

    /// <summary>
    /// Implementation of <see cref="IMainWindowModel"/>
    /// </summary>
    public class MainWindowModel : IMainWindowModel
    {
        /// <summary>
        /// Each backing field here, except helpFileManager, stays null until its property is first
        /// read or set.
        /// </summary>
        private IController loadDataController;

        private IController configureSensorController;

        private IController showAboutController;

        private IController sendFirmwareController;

        private IOptionsControllerCommon showOptionsController;

        private IOpenDirectoriesController openDefaultDataDirectoryController;

        private IOpenDirectoriesController openLogFileFolderController;

        /// <summary>
        /// This is filled only by InitializeHelpManager or the HelpFileManager setter.
        /// </summary>
        private IHelpFileManager helpFileManager;

        private IOpenDirectoriesController openReportOutputDirectoryFileFolderController;

        private IController browseToSensorController;

        private IController sendConfigurationController;

        private IController loadConfigurationController;

        /// <inheritdoc />
        public IController BrowseToSensorController
        {
            get
            {
                // Example: the first read creates a controller with SuBrowseToSensor and stores
                // it, and later reads return that same object until the setter replaces it.
                return this.browseToSensorController ?? (this.browseToSensorController =
                           new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuBrowseToSensor });
            }

            // A value set here is returned as is; null brings back the lazy default on the next
            // read.
            set => this.browseToSensorController = value;
        }

        /// <inheritdoc />
        public IController LoadDataController
        {
            get
            {
                // This is a separate instance from every other CommunicationController in this
                // class, and only its use case differs.
                return this.loadDataController ?? (this.loadDataController =
                           new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuLoadData });
            }

            set => this.loadDataController = value;
        }

        /// <inheritdoc />
        public IController ConfigureSensorController
        {
            get
            {
                return this.configureSensorController ?? (this.configureSensorController =
                           new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuConfigureSensor });
            }

            set => this.configureSensorController = value;
        }

        /// <inheritdoc />
        public IController SendFirmwareController
        {
            get
            {
                return this.sendFirmwareController ?? (this.sendFirmwareController =
                           new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuSendFirmware });
            }

            set => this.sendFirmwareController = value;
        }

        /// <inheritdoc />
        public IController ShowAboutController
        {
            // AboutController and OptionsControllerCommon take no use case, so they are built with
            // their defaults.
            get => this.showAboutController ?? (this.showAboutController = new AboutController());
            set => this.showAboutController = value;
        }

        /// <inheritdoc />
        public IOptionsControllerCommon ShowOptionsController
        {
            get => this.showOptionsController ?? (this.showOptionsController = new OptionsControllerCommon());
            set => this.showOptionsController = value;
        }

        /// <inheritdoc />
        public IController ExportDataController { get; set; }

        /// <inheritdoc />
        public IController MailExportController { get; set; }

        /// <inheritdoc />
        public IController ImportDataController { get; set; }

        /// <inheritdoc />
        public IOpenDirectoriesController OpenDefaultDataDirectoryController
        {
            // Each of the three directory properties gets its own OpenDirectoriesController with
            // no settings, so the folder it opens is not chosen here.
            get => this.openDefaultDataDirectoryController ?? (this.openDefaultDataDirectoryController =
                       new OpenDirectoriesController());
            set => this.openDefaultDataDirectoryController = value;
        }

        /// <inheritdoc />
        public IOpenDirectoriesController OpenDefaultConfigurationDirectoryController { get; set; }

        /// <inheritdoc />
        public IOpenDirectoriesController OpenLogFileFolderController
        {
            get => this.openLogFileFolderController ?? (this.openLogFileFolderController = new OpenDirectoriesController());
            set => this.openLogFileFolderController = value;
        }

        /// <inheritdoc />
        public IOpenDirectoriesController OpenReportOutputDirectoryFileFolderController
        {
            get => this.openReportOutputDirectoryFileFolderController ?? (this.openReportOutputDirectoryFileFolderController =
                       new OpenDirectoriesController());
            set => this.openReportOutputDirectoryFileFolderController = value;
        }

        /// <inheritdoc />
        public IController SendConfigurationController
        {
            get
            {
                // The use case names are shortened here: SuSendConfig for sending and SuLoadConfig
                // for loading.
                return this.sendConfigurationController ?? (this.sendConfigurationController =
                           new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuSendConfig });
            }

            set => this.sendConfigurationController = value;
        }

        /// <inheritdoc />
        public IController ShowReportController { get; set; }

        /// <inheritdoc />
        public IController DefaultDatabaseController { get; set; }

        /// <inheritdoc />
        public IController LoadConfigurationController
        {
            get
            {
                return this.loadConfigurationController ?? (this.loadConfigurationController =
                           new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuLoadConfig });
            }

            set => this.loadConfigurationController = value;
        }

        /// <inheritdoc />
        public IController RescanFolderController { get; set; }

        /// <inheritdoc />
        public IHelpFileManager HelpFileManager
        {
            // Returns null until InitializeHelpManager or the setter has run.
            get => this.helpFileManager;
            set => this.helpFileManager = value;
        }

        /// <inheritdoc />
        public void OpenAnalyseData()
        {
        }

        /// <inheritdoc />
        public void ExecuteHelp()
        {
            // InitializeHelpManager or the setter must run first, or HelpFileManager is null here.
            // A new object is passed as the sender and a new EventArgs as the arguments, matching
            // the call's event-handler shape.
            this.HelpFileManager.ExecuteHelp(new object(), new System.EventArgs());
        }

        /// <inheritdoc />
        public void EmailImport()
        {
        }

        /// <inheritdoc />
        public void InitializeHelpManager()
        {
            // The type name is fully qualified because this class has a property named
            // HelpFileManager.
            this.helpFileManager = LibInternal.Tools.UserConfiguration.Helpers.HelpFileManager.Instance;
        }
    }
}

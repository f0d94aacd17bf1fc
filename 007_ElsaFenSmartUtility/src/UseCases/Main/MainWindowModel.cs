/*
 * Holds the controllers, forms and services that the main window's commands use, and runs the
 * open-and-analyse-data workflow. Most properties create a default instance on first read and keep
 * it, and a setter can put in a replacement first, for example a test double. The
 * CommunicationController-backed properties differ only in the CommunicationUseCase value they
 * assign. OpenAnalyseData first checks that a database is selected. It then shows the cached
 * progress form and blocks input to the main window. Next it runs the analysis service and passes
 * its ViewerDatas to the viewer helper, and it always restores the window at the end.
 * HelpFileManager has no default, so InitializeHelpManager or the setter must run before
 * ExecuteHelp.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Help;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Database;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Controllers;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Services;
using ElsaFen.SmartUtility.UseCases.AutoImport;

namespace ElsaFen.SmartUtility.UseCases.Main
{
    /// <summary>
    ///     MainWindowModel
    ///     The model behind the main window
    /// </summary>
    public class MainWindowModel : IMainWindowModel
    {
        #region Fields

        /// <summary>
        /// Backing fields for the properties below. A null field means "not created yet", and the
        /// matching getter fills it on its next read.
        /// </summary>
        private IAnalyseDataService analyseDataService;
        private IController browseToSensorController;
        private IConfigurationHelper configurationHelper;
        private IController configureSensorController;
        private IHelpFileManager helpFileManager;
        private IController importDataController;
        private IController loadConfigurationController;
        private IController loadDataController;
        private IController mailExportController;
        private IOpenDirectoriesController openDefaultConfigurationDirectoryController;
        private IOpenDirectoriesController openDefaultDataDirectoryController;
        private IOpenDirectoriesController openLogFileFolderController;
        private IOpenDirectoriesController openReportOutputDirectoryFileFolderController;
        private IProgressForm progress;
        private IController rescanFolderController;
        private IController sendConfigurationController;
        private IController sendFirmwareController;
        private IController showAboutController;
        private IOptionsControllerCommon showOptionsController;
        private IController showReportController;
        private IViewerShowHelper viewerShowHelper;

        #endregion Fields

        #region Properties

        /// <summary>
        ///     Gets or sets the browse to sensor controller.
        /// </summary>
        public IController BrowseToSensorController
        {
            get
            {
                // The null-coalescing assignment creates the controller once and caches it, so
                // later reads return the same instance. Assigning null through the setter makes
                // the next read build a fresh default.
                return this.browseToSensorController
                    ?? (this.browseToSensorController =
                            new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuBrowseToSensor });
            }

            set
            {
                this.browseToSensorController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the configure sensor controller.
        /// </summary>
        public IController ConfigureSensorController
        {
            get
            {
                // Same lazy pattern as BrowseToSensorController. Only the CommunicationUseCase set
                // on the new CommunicationController tells the two apart.
                return this.configureSensorController
                    ?? (this.configureSensorController =
                            new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuConfigureSensor });
            }

            set
            {
                this.configureSensorController = value;
            }
        }

        /// <summary>
        /// Gets or sets the help file manager.
        /// </summary>
        public IHelpFileManager HelpFileManager
        {
            get
            {
                // Unlike the other properties, this has no lazy default. It stays null until
                // InitializeHelpManager runs or the setter is called.
                return this.helpFileManager;
            }

            set
            {
                this.helpFileManager = value;
            }
        }

        /// <summary>
        ///     Gets or sets the import data controller.
        /// </summary>
        public IController ImportDataController
        {
            get
            {
                // Built without extra configuration on first read and then reused for the life of
                // this model.
                return this.importDataController ?? (this.importDataController = new ImportController());
            }

            set
            {
                this.importDataController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the load configuration controller.
        /// </summary>
        public IController LoadConfigurationController
        {
            get
            {
                // Another CommunicationController whose behaviour is selected only by the
                // SuLoadConfig use case.
                return this.loadConfigurationController
                    ?? (this.loadConfigurationController =
                            new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuLoadConfig });
            }

            set
            {
                this.loadConfigurationController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the load data controller.
        /// </summary>
        public IController LoadDataController
        {
            get
            {
                // Same CommunicationController type, configured here with the SuLoadData use case.
                return this.loadDataController
                    ?? (this.loadDataController =
                            new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuLoadData });
            }

            set
            {
                this.loadDataController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the mail export controller.
        /// </summary>
        public IController MailExportController
        {
            get
            {
                // Created once on first read and reused on every later read.
                return this.mailExportController ?? (this.mailExportController = new MailExportController());
            }

            set
            {
                this.mailExportController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the command opening the default configuration directory.
        /// </summary>
        public IOpenDirectoriesController OpenDefaultConfigurationDirectoryController
        {
            get
            {
                // Each of the four open-directory properties caches its own separate
                // OpenDirectoriesController instance, even though the type is the same.
                return this.openDefaultConfigurationDirectoryController
                    ?? (this.openDefaultConfigurationDirectoryController = new OpenDirectoriesController());
            }

            set
            {
                this.openDefaultConfigurationDirectoryController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the command opening the default data directory.
        /// </summary>
        public IOpenDirectoriesController OpenDefaultDataDirectoryController
        {
            get
            {
                return this.openDefaultDataDirectoryController
                    ?? (this.openDefaultDataDirectoryController = new OpenDirectoriesController());
            }

            set
            {
                this.openDefaultDataDirectoryController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the command opening the log file folder.
        /// </summary>
        public IOpenDirectoriesController OpenLogFileFolderController
        {
            get
            {
                return this.openLogFileFolderController ?? (this.openLogFileFolderController = new OpenDirectoriesController());
            }

            set
            {
                this.openLogFileFolderController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the open report output file folder controller.
        /// </summary>
        public IOpenDirectoriesController OpenReportOutputDirectoryFileFolderController
        {
            get
            {
                return this.openReportOutputDirectoryFileFolderController
                    ?? (this.openReportOutputDirectoryFileFolderController = new OpenDirectoriesController());
            }

            set
            {
                this.openReportOutputDirectoryFileFolderController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the progress.
        /// </summary>
        public IProgressForm Progress
        {
            get
            {
                // The progress form is created once and reused, so every OpenAnalyseData call
                // shows the same form instance.
                return this.progress ?? (this.progress = new ProgressForm());
            }

            set
            {
                this.progress = value;
            }
        }

        /// <summary>
        ///     Gets or sets the rescan folder controller.
        /// </summary>
        public IController RescanFolderController
        {
            get
            {
                // CommunicationController configured with the SuRescanFolder use case.
                return this.rescanFolderController
                    ?? (this.rescanFolderController =
                            new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuRescanFolder });
            }

            set
            {
                this.rescanFolderController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the send configuration controller.
        /// </summary>
        public IController SendConfigurationController
        {
            get
            {
                // CommunicationController configured with the SuSendConfig use case.
                return this.sendConfigurationController
                    ?? (this.sendConfigurationController =
                            new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuSendConfig });
            }

            set
            {
                this.sendConfigurationController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the send firmware command.
        /// </summary>
        public IController SendFirmwareController
        {
            get
            {
                // CommunicationController configured with the SuSendFirmware use case.
                return this.sendFirmwareController
                    ?? (this.sendFirmwareController = new CommunicationController { CommunicationUseCase = CommunicationUseCases.SuSendFirmware });
            }

            set
            {
                this.sendFirmwareController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the show about controller.
        /// </summary>
        public IController ShowAboutController
        {
            get
            {
                return this.showAboutController ?? (this.showAboutController = new AboutController());
            }

            set
            {
                this.showAboutController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the show options controller.
        /// </summary>
        public IOptionsControllerCommon ShowOptionsController
        {
            get
            {
                // The default is a SmartUtilityOptionsController, exposed through the
                // IOptionsControllerCommon interface.
                return this.showOptionsController
                    ?? (this.showOptionsController = new SmartUtilityOptionsController());
            }

            set
            {
                this.showOptionsController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the show report controller.
        /// </summary>
        public IController ShowReportController
        {
            get
            {
                return this.showReportController ?? (this.showReportController = new ReportController());
            }

            set
            {
                this.showReportController = value;
            }
        }

        /// <summary>
        ///     Gets or sets the viewer show helper.
        /// </summary>
        /// <value>The viewer show helper.</value>
        public IViewerShowHelper ViewerShowHelper
        {
            get
            {
                // Cached, so every OpenAnalyseData call uses the same helper instance and the
                // OnPreShowDialog subscriptions made on it.
                return this.viewerShowHelper ?? (this.viewerShowHelper = new ViewerShowHelper());
            }

            set
            {
                this.viewerShowHelper = value;
            }
        }

        #region Internal Properties

        /// <summary>
        ///     Gets or sets the analyse data service.
        /// </summary>
        internal IAnalyseDataService AnalyseDataService
        {
            get
            {
                // The same instance both runs AnalyseData and later supplies the ViewerDatas
                // handed to the viewer, so the two calls must reach one object.
                return this.analyseDataService ?? (this.analyseDataService = new AnalyseDataService());
            }

            set
            {
                this.analyseDataService = value;
            }
        }

        /// <summary>
        ///     Gets or sets the configuration helper.
        /// </summary>
        internal IConfigurationHelper ConfigurationHelper
        {
            get
            {
                // Resolved from the ServiceAggregator on first read instead of being constructed
                // here. IConfigurationHelper must therefore be registered before OpenAnalyseData
                // first runs.
                return this.configurationHelper ?? (this.configurationHelper = ServiceAggregator.Get<IConfigurationHelper>());
            }

            set
            {
                this.configurationHelper = value;
            }
        }

        #endregion Internal Properties

        #endregion Properties

        #region Public Methods

        /// <summary>
        ///     Executes the help.
        /// </summary>
        public void ExecuteHelp()
        {
            // Supplies a new placeholder object as the sender and a new EventArgs, because this is
            // not called from a real UI event.
            this.HelpFileManager.ExecuteHelp(new object(), new EventArgs());
        }

        /// <summary>
        ///     Initializes the help manager.
        /// </summary>
        public void InitializeHelpManager()
        {
            // Writes the field directly with the shared HelpFileManager.Instance, replacing any
            // manager assigned earlier through the property setter.
            this.helpFileManager = ElsaFen.LibInternal.Tools.UserConfiguration.Helpers.HelpFileManager.Instance;
        }

        /// <summary>
        ///     Opens the analyse data.
        /// </summary>
        public void OpenAnalyseData()
        {
            // Reads the database settings and exits at once when SelectedDatabase is null, empty
            // or whitespace. In that case no progress form is shown and the window is left
            // untouched.
            if (string.IsNullOrWhiteSpace(this.ConfigurationHelper.GetContent(new DatabaseSettingsContent()).SelectedDatabase))
            {
                return;
            }

            // Asks for two progress steps, which match the two step calls below (ConvertVhfData,
            // then InitializingViewer). The returned callback may be null, so each use is guarded.
            var step = this.Progress.InitProgress(2);
            // Finds the open MainWindow, or null if none is open. SingleOrDefault throws
            // InvalidOperationException if more than one MainWindow is open.
            var mainWindow =
                Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x is MainWindow);
            // The finally block must restore the window even if the progress form, analysis,
            // viewer or message display throws. Without it the main window could stay
            // unresponsive.
            try
            {
                // Changes the window properties directly when the dispatcher grants access,
                // otherwise through a synchronous Invoke. Either way the change happens before the
                // work continues.
                if (Dispatcher.CurrentDispatcher.CheckAccess())
                {
                    if (mainWindow != null)
                    {
                        // Turning off focus and hit testing blocks keyboard and mouse input on the
                        // main window while the analysis and viewer run. IsEnabled is not changed
                        // here, but the finally block sets it to true.
                        mainWindow.Focusable = false;
                        mainWindow.IsHitTestVisible = false;
                    }
                }
                else
                {
                    Dispatcher.CurrentDispatcher.Invoke(
                        () =>
                            {
                                if (mainWindow != null)
                                {
                                    mainWindow.Focusable = false;
                                    mainWindow.IsHitTestVisible = false;
                                }
                            });
                }

                // Brings the progress form to the front and clears any description left from an
                // earlier run before the first step label is reported.
                this.Progress.BringToFront();
                this.Progress.Description = string.Empty;
                if (step != null)
                {
                    step(Strings.ConvertVhfData);
                }

                try
                {
                    // Runs synchronously on the calling thread. ViewerDatas is read only after
                    // this returns, so the viewer gets the completed analysis result.
                    this.AnalyseDataService.AnalyseData();
                    if (step != null)
                    {
                        step(Strings.InitializingViewer);
                    }

                    // Hides the progress form just before the viewer dialog appears, so the form
                    // does not stay over the viewer.
                    this.ViewerShowHelper.OnPreShowDialog += (sender, args) => this.Progress.Hide();
                    this.ViewerShowHelper.ShowDataInViewer(this.AnalyseDataService.ViewerDatas);
                }
                catch (DatabaseTooOldException)
                {
                    // Caught before the general handler because it is more specific. The user gets
                    // an unsupported-database-version message, and this case is not logged.
                    this.Progress.Hide();
                    ServiceAggregator.Get<IWpfMessageService>().ShowError(
                        Strings.Error,
                        Strings.ErrorDatabaseTooOldVersionNotSupported);
                }
                catch (Exception exception)
                {
                    // Any other failure hides the progress form and shows the
                    // SQLite-file-not-found message. The exception is logged together with its
                    // message.
                    this.Progress.Hide();
                    ServiceAggregator.Get<IWpfMessageService>().ShowError(Strings.Error, Strings.ErrorDatabaseSqliteFileNotFound);
                    ServiceAggregator.Get<IMessageLogger>().LogEx("File not found. Message: " + exception.Message, exception);
                }
            }
            finally
            {
                // Restores IsEnabled, Focusable and IsHitTestVisible to true on both paths,
                // success and error, using the same access check as at the start.
                if (Dispatcher.CurrentDispatcher.CheckAccess())
                {
                    if (mainWindow != null)
                    {
                        mainWindow.IsEnabled = true;
                        mainWindow.Focusable = true;
                        mainWindow.IsHitTestVisible = true;
                    }
                }
                else
                {
                    Dispatcher.CurrentDispatcher.Invoke(
                        () =>
                            {
                                if (mainWindow != null)
                                {
                                    mainWindow.IsEnabled = true;
                                    mainWindow.Focusable = true;
                                    mainWindow.IsHitTestVisible = true;
                                }
                            });
                }
            }
        }

        /// <summary>
        /// Email import
        /// </summary>
        public void EmailImport()
        {
            // Creates a new EmailImport for each call, so no importer state carries over between
            // calls, and runs the import synchronously.
            var import = new EmailImport();
            import.Import();
        }

        #endregion Public Methods
    }
}

using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Basics.MVVM.Notification;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.SmartUtility.Commands;
using ElsaFen.SmartUtility.Interfaces;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Input;

namespace ElsaFen.SmartUtility.UseCases.Main
{
    /// <summary>
    /// The view model for the <see cref="MainWindowController"/>.
    /// </summary>
    public class MainWindowViewModel : NotificationBase
    {
        #region Fields

        /// <summary>
        /// the command to browse to a sensor.
        /// </summary>
        private ICommand browseToSensorCommand;

        /// <summary>
        /// the command to load data
        /// </summary>
        private ICommand loadDataCommand;

        /// <summary>
        /// the command to configure a sensor
        /// </summary>
        private ICommand configureSensorCommand;

        /// <summary>
        /// the command to analyze archived data
        /// </summary>
        private ICommand analyseDataCommand;

        /// <summary>
        /// the command to show the about dialog
        /// </summary>
        private ICommand showAboutCommand;

        /// <summary>
        /// the command to load a configuration file
        /// </summary>
        private ICommand loadConfigurationCommand;
        /// <summary>
        /// the command to send a configuration to a sensor
        /// </summary>
        private ICommand sendConfigurationCommand;

        /// <summary>
        /// the command to rescan the sensor folder
        /// </summary>
        private ICommand rescanFolderCommand;

        /// <summary>
        /// the command to send a firmware to a sensor
        /// </summary>
        private ICommand sendFirmwareCommand;

        /// <summary>
        /// the command to show the options
        /// </summary>
        private ICommand showOptionsCommand;

        /// <summary>
        /// the command to import data.
        /// </summary>
        private ICommand importDataCommand;

        /// <summary>
        /// the command to use the email import function
        /// </summary>
        private ICommand emailImportCommand;

        /// <summary>
        /// The command to open the default directory
        /// </summary>
        private ICommand openDefaultDataDirectoryCommand;

        /// <summary>
        /// The command to open the default configuration directory
        /// </summary>
        private ICommand openDefaultConfigurationDirectoryCommand;

        /// <summary>
        /// the command to open the log file folder in the file explorer.
        /// </summary>
        private ICommand openLogFileFolderCommand;

        /// <summary>
        /// The command to show the report view
        /// </summary>
        private ICommand showReportCommand;
        /// <summary>
        /// The command to open the report output folder
        /// </summary>
        private ICommand openReportOutputDirectoryFileFolder;
        /// <summary>
        /// The command to show the options from the report page
        /// </summary>
        private ICommand showOptionsOnReportPageCommand;
        /// <summary>
        /// The mail export data command
        /// </summary>
        private ICommand mailExportDataCommand;
        /// <summary>
        /// <see cref="ShowOptionsOnReportPage"/>
        /// </summary>
        private string showOptionsOnReportPage;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the parameter that makes ShowOptionsOnReportPageCommand open the options on
        /// the report page.
        /// </summary>
        public string ShowOptionsOnReportPage
        {
            // The setter raises no change notification, so a binding reads this value once.
            get => showOptionsOnReportPage;
            set => showOptionsOnReportPage = value;
        }

        ///  <summary>
        ///  Gets a collection of languages to display in the NaviBar.
        ///  </summary>
        public ICollectionView Languages { get; } =
                 CollectionViewSource.GetDefaultView(TranslationManager.Instance.Languages);

        /// <inheritdoc cref="IMainWindowModel.BrowseToSensorController"/>
        public ICommand BrowseToSensor => browseToSensorCommand ??= new ControllerCommand(Model.BrowseToSensorController);

        /// <inheritdoc cref="IMainWindowModel.LoadDataController"/>
        public ICommand LoadData => loadDataCommand ??= new ControllerCommand(Model.LoadDataController);

        /// <inheritdoc cref="IMainWindowModel.LoadConfigurationController"/>
        public ICommand LoadConfiguration => loadConfigurationCommand ??= new ControllerCommand(Model.LoadConfigurationController);

        /// <inheritdoc cref="IMainWindowModel.SendConfigurationController"/>
        public ICommand SendConfiguration => sendConfigurationCommand ??= new ControllerCommand(Model.SendConfigurationController);

        /// <inheritdoc cref="IMainWindowModel.OpenAnalyseData"/>
        public ICommand AnalyseData => analyseDataCommand ??= new RelayCommand(Model.OpenAnalyseData);

        /// <inheritdoc cref="IMainWindowModel.ConfigureSensorController"/>
        public ICommand ConfigureSensor => configureSensorCommand ??= new ControllerCommand(Model.ConfigureSensorController);

        /// <inheritdoc cref="IMainWindowModel.RescanFolderController"/>
        public ICommand RescanFolder => rescanFolderCommand ??= new ControllerCommand(Model.RescanFolderController);

        /// <inheritdoc cref="IMainWindowModel.SendFirmwareController"/>
        public ICommand SendFirmware => sendFirmwareCommand ??= new ControllerCommand(Model.SendFirmwareController);
        /// <inheritdoc cref="IMainWindowModel.MailExportController"/>
        public ICommand MailExport => mailExportDataCommand ??= new ControllerCommand(Model.MailExportController);
        /// <inheritdoc cref="IMainWindowModel.ImportDataController"/>
        public ICommand ImportData => importDataCommand ??= new ControllerCommand(Model.ImportDataController);

        /// <inheritdoc cref="IMainWindowModel.EmailImport"/>
        public ICommand EmailImport => emailImportCommand ??= new RelayCommand(Model.EmailImport);

        /// <inheritdoc cref="IMainWindowModel.ShowAboutController"/>
        public ICommand ShowAbout => showAboutCommand ??= new ControllerCommand(Model.ShowAboutController);

        /// <inheritdoc cref="IMainWindowModel.ShowOptionsController"/>
        public ICommand ShowOptions => showOptionsCommand ??= new ControllerCommand(Model.ShowOptionsController);
        /// <inheritdoc cref="IMainWindowModel.ShowReportController"/>
        public ICommand ShowReport => showReportCommand ??= new ControllerCommand(Model.ShowReportController);

        /// <inheritdoc cref="IMainWindowModel.OpenDefaultDataDirectoryController"/>
        public ICommand OpenDefaultDataDirectory => openDefaultDataDirectoryCommand ??= new OpenDefaultDataDirectoryCommand(Model.OpenDefaultDataDirectoryController);

        /// <inheritdoc cref="IMainWindowModel.OpenDefaultConfigurationDirectoryController"/>
        public ICommand OpenDefaultConfigurationDirectory => openDefaultConfigurationDirectoryCommand ??= new OpenDefaultConfigurationDirectoryCommand(Model.OpenDefaultConfigurationDirectoryController);

        /// <inheritdoc cref="IMainWindowModel.OpenLogFileFolderController"/>
        public ICommand OpenLogFileFolder => openLogFileFolderCommand ??= new OpenLogFileFoldersCommand(Model.OpenLogFileFolderController);

        /// <inheritdoc cref="IMainWindowModel.OpenReportOutputDirectoryFileFolderController"/>
        public ICommand OpenReportOutputDirectoryFileFolder => openReportOutputDirectoryFileFolder ??= new OpenReportOutputDirectoryFileFolderCommand(Model.OpenReportOutputDirectoryFileFolderController);

        /// <inheritdoc cref="IMainWindowModel.ShowOptionsController"/>
        public ICommand ShowOptionsOnReportPageCommand => showOptionsOnReportPageCommand ??= new OpenReportControllerCommand(Model.ShowOptionsController);
        #endregion

        #region Protected Properties

        /// <summary>
        /// Gets or sets the Model used for this ViewModel.
        /// </summary>
        protected IMainWindowModel Model { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindowViewModel"/> class.
        /// and initializes all Commands
        /// </summary>
        /// <param name="model">The <see cref="MainWindowModel" /> to use in this ViewModel. Initialized via Dependency Injection</param>
        public MainWindowViewModel(IMainWindowModel model)
        {
            // Model must be set before any command property is read, because every command getter
            // passes a member of Model to its command on first access.
            Model = model;
            // Choosing a language in the NaviBar moves the current item of this default view, and
            // this handler pushes that culture to the translation manager, so the whole
            // application switches language at once.
            Languages.CurrentChanged += (s, e) =>
            {
                // The cast assumes every item in the languages collection is a CultureInfo; any
                // other item type throws here on selection change.
                TranslationManager.Instance.CurrentLanguage =
                    (System.Globalization.CultureInfo)Languages.CurrentItem;
            };
            // OpenReportControllerCommand opens the report page for this parameter.
            ShowOptionsOnReportPage = "report";
        }
        #endregion

        #region Methods

        /// <summary>
        /// Executes the help.
        /// </summary>
        public void ExecuteHelp() => Model.ExecuteHelp();

        /// <summary>
        /// Initializes the help manager.
        /// </summary>
        public void InitializeHelpManager() => Model.InitializeHelpManager();


        /// <summary>
        /// Called when the selected language is changed.
        /// Sets the current language of the translation manager.
        /// </summary>
        /// <param name="s">called from</param>
        /// <param name="e">any EventArgs</param>
        private void OnCurrentChanged(object s, System.EventArgs e)
        {
            // Same assignment as the handler attached in the constructor; this method is not
            // subscribed anywhere in the shown code.
            TranslationManager.Instance.CurrentLanguage =
                (System.Globalization.CultureInfo)Languages.CurrentItem;
        }
        #endregion
    }
}

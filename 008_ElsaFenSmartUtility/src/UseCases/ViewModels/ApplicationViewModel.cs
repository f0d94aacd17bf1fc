/*
 * Coordinates application startup and shutdown: registering services, restoring or deleting a
 * database backup, creating a database when none is configured, and running the first-start and
 * main-window controllers. It also wires up device scanning and shuts down the service aggregator.
 * Most collaborators sit in lazily initialised properties that fall back to ServiceAggregator
 * lookups or new instances, and their setters let callers replace them. SetupFirstStart queues
 * work that must wait until loading is complete in collectedActions, and AfterStartup runs it.
 * Template change detection reads a version-to-template-names map from configuration and compares
 * the best matches for the previous and current versions.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.MVVM.Errorhandling;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Communication.SmartCheck.Services;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Report.Helper;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.ServiceAggregators;
using Strings = ElsaFen.LibInternal.Globalization.Strings;

namespace ElsaFen.SmartUtility.UseCases.ViewModels
{
    /// <summary>
    /// Startup, backup and shutdown logic of the application
    /// </summary>
    public class ApplicationViewModel : IApplicationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Splits each value of the templates history configuration section into template names.
        /// </summary>
        private const char TemplateNameSeparator = '|';
        private IController applicationFirstStartController;
        private IBackupHelper backupHelper;
        private ICheckForUpdateHelper checkForUpdateHelper;
        private IConfigurationHelper configurationHelper;
        private IDeviceStatusService deviceStatusService;
        private IFilesAndFolders fileTools;
        private string loggerName;
        private IController mainWindowController;
        private IWpfMessageService messageService;
        private ISmartUtilityDatabaseService smartUtilityDatabaseService;
        private TemplateHistoryHelper templateHistoryHelper;

        /// <summary>
        /// Private field to store Actions which are call at the End of LoadApplication
        /// </summary>
        private readonly List<Action> collectedActions = new List<Action>();

        #endregion Private Variables

        #region PublicProperties

        /// <summary>
        ///
        /// </summary>
        public IWpfMessageService MessageService => messageService ??
                                                    (messageService = ServiceAggregator.Get<IWpfMessageService>());

        /// <summary>
        /// the Type of First-Start-Controller
        /// </summary>
        public IController ApplicationFirstStartController
        {
            get
            {
                // The controller is resolved from the aggregator on the first read only, and a
                // value assigned through the setter takes precedence.
                return applicationFirstStartController ?? (applicationFirstStartController = ServiceAggregator.Get<IController>());
            }

            set => applicationFirstStartController = value;
        }

        /// <summary>
        /// the BackupHelper, which uses for restore or delete backups
        /// </summary>
        public IBackupHelper BackupHelper
        {
            get => backupHelper ?? (backupHelper = new BackupHelper());
            set => backupHelper = value;
        }

        /// <summary>
        /// The Helper, which is responsible for Updatecheck
        /// </summary>
        public ICheckForUpdateHelper CheckForUpdateHelper
        {
            // Built on first read by CreateCheckForUpdateHelper, which takes a logger from the
            // aggregator's logger service.
            get => checkForUpdateHelper ?? (checkForUpdateHelper = CreateCheckForUpdateHelper());
            set => checkForUpdateHelper = value;
        }

        /// <summary>
        /// the DeviceStatusService-Object
        /// </summary>
        public IDeviceStatusService DeviceStatusServiceObject
        {
            get => deviceStatusService ?? (deviceStatusService = DeviceStatusService.ServiceInstance);
            set => deviceStatusService = value;
        }

        /// <summary>
        ///the LoggerName
        /// </summary>
        public string LoggerName
        {
            get
            {
                // A null or empty name, including one assigned through the setter, is replaced by
                // the application name on the next read.
                if (string.IsNullOrEmpty(loggerName))
                {
                    loggerName = ProductManager.Instance.ApplicationName;
                }

                return loggerName;
            }

            set => loggerName = value;
        }

        /// <summary>
        /// the MainWindiow-Controller
        /// </summary>
        public IController MainWindowController
        {
            get => mainWindowController ?? (mainWindowController = new Controllers.MainWindowController());
            set => mainWindowController = value;
        }

        #endregion PublicProperties

        #region InternalProperties

        internal IConfigurationHelper ConfigurationHelper
        {
            get => configurationHelper ??
                   (configurationHelper = ServiceAggregator.Get<IConfigurationHelper>());
            set => configurationHelper = value;
        }

        /// <summary>
        /// the fileTools of SmartCheckConnector-Control
        /// </summary>
        internal IFilesAndFolders FilesAndFolderTools
        {
            // Assigns through the property setter so the created instance is kept for later reads.
            get => fileTools ?? (FilesAndFolderTools = new FilesAndFolders());
            set => fileTools = value;
        }

        /// <summary>
        /// the SMartCheckDatabaseService
        /// </summary>
        internal ISmartUtilityDatabaseService SmartUtilityDatabaseService
        {
            get
            {
                // The registration check comes first, so this returns null while the aggregator
                // holds no database service, even if a value was assigned through the setter.
                if (!ServiceAggregator.Contains<ISmartUtilityDatabaseService>())
                {
                    return null;
                }

                return smartUtilityDatabaseService ??
                       (smartUtilityDatabaseService = ServiceAggregator.Get<ISmartUtilityDatabaseService>());
            }
            set => smartUtilityDatabaseService = value;
        }

        #endregion InternalProperties

        #region Interface Implementation ISmartCheckConnectorApplicationAdHocViewModel

        /// <summary>
        /// Add Services once at the beginning
        /// </summary>
        public void AddServices()
        {
            Services.InitializeServices(LoggerName);
        }

        /// <summary>
        /// adds and initializes the needed Services for Device-Reachablitity-Check
        /// is here used
        /// here you created the UdpService
        /// </summary>
        public void AddUdpServices()
        {
            ServiceAggregator.Add<IUdpCommunicatorService>(new UdpCommunicationService());
        }

        /// <summary>
        /// Start all Actions which have to be wait till all initializations are done
        /// Example <see cref="CheckIfTemplatesChangedFirstStart(System.Version)"/>
        /// </summary>
        public void AfterStartup()
        {
            // Queued actions run in the order they were added. The list is not cleared here, so a
            // second call runs them again.
            foreach (var action in collectedActions)
            {
                action();
            }
        }

        /// <summary>
        /// Check if the User want to Restore a saved Backup
        /// </summary>
        /// <returns></returns>
        public bool CheckForBackup()
        {
            // The light edition never offers a backup restore.
            if (ProductManagerHelper.IsSmartUtilityLight())
            {
                return false;
            }

            var db        = ConfigurationHelper.GetContent(new DatabaseSettingsContent());
            // The backup folder is a "backup" subfolder in the directory of the selected database
            // file.
            var activeDir = Path.GetDirectoryName(db.SelectedDatabase);
            if (string.IsNullOrWhiteSpace(activeDir))
            {
                // A database path without a directory part ends the check with an exception
                // instead of looking for a backup.
                throw new ArgumentException("Invalid database directory path", "dataDirectory");
            }

            var backDir = Path.Combine(activeDir, "backup");
            if (BackupHelper.BackupExists(backDir))
            {
                // Trace of the answers. If the user answers No and then confirms deletion, and the
                // deletion succeeds, the result is false; declining deletion or a failed deletion
                // gives true. Answering Yes gives false only when both restore and deletion
                // succeed, otherwise true. Any other answer falls through to false.
                var result = MessageService.ShowWarning(Strings.CaptionRestoreBackup,
                    Strings.AskRestoreBackup, OkCancelButtons.YesNo);
                if (result == ModalResult.No)
                {
                    var butresult = MessageService.ShowQuestion(Strings.CaptionDeleteBackup,
                        Strings.AskDeleteBackup, OkCancelButtons.YesNo);
                    if (butresult == ModalResult.Yes)
                    {
                        if (BackupHelper.DeleteBackup(backDir))
                        {
                            return false;
                        }
                    }

                    return true;
                }

                if (result == ModalResult.Yes)
                {
                    if (BackupHelper.RestoreBackup(backDir, activeDir))
                    {
                        if (BackupHelper.DeleteBackup(backDir))
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks for updates once at startup.
        /// <para>Update check skipped, for e.g. if the current
        /// process is parent process, i.e. if the process was
        /// spawned by a machinebuilder</para>
        /// </summary>
        public void CheckForUpdatesOnceAtStartup()
        {
            CheckForUpdateHelper.CheckForUpdates(true);
        }

        /// <summary>
        /// compares the Templateversion of the last and the current version and calculates if a User-friendly
        /// message wil be shown
        /// </summary>
        /// <param name="lastVersion"></param>
        /// <returns></returns>
        public bool CheckIfTemplatesChangedFirstStart(Version lastVersion)
        {
            // Each call rebuilds the helper from configuration and keeps it in the field.
            templateHistoryHelper = new TemplateHistoryHelper(ReadTemplateHistory());
            var       beforeChange = templateHistoryHelper.GetBestMatch(lastVersion);
            var       afterChange  = templateHistoryHelper.GetBestMatch(DefaultPath.CurrentVersion);
            // The keys of the history entries that best match the previous and the current version
            // are what get compared.
            var resul = templateHistoryHelper.TemplatesBeenChanged(beforeChange.Key, afterChange.Key);
            return resul;
        }

        /// <summary>
        /// Enable the Logging of Binding-Erros and Exit-Process when Error is hard
        /// </summary>
        public void EnableLogBindingErrors()
        {
            var logger = ServiceAggregator.Get<ILoggerService>();
            // Every binding error message is logged at detailed level under the application's
            // logger name.
            BindingErrorListener.Listen(m =>
            {
                logger.Log(logger.GetLogger(LoggerName), LoggerLevels.LevelDetailed, m);
            });
        }

        /// <summary>
        /// Creates su.db in the selected data directory and saves it as the only configured
        /// database. This happens only when the configured database file is missing, the data
        /// directory exists and a database service is registered; otherwise nothing changes.
        /// </summary>
        public void SetupDatabaseConnection()
        {
            //database file does not exist, so setup new one
            var dbContent = ConfigurationHelper.GetContent(new DatabaseSettingsContent());
            if (!string.IsNullOrWhiteSpace(dbContent.SelectedDatabase) &&
                File.Exists(dbContent.SelectedDatabase))
            {
                return;
            }

            var dirContent = ConfigurationHelper.GetContent(new DirectoriesSettingsContent());
            if (string.IsNullOrWhiteSpace(dirContent.SelectedDataDirectory) ||
                !Directory.Exists(dirContent.SelectedDataDirectory))
            {
                return;
            }

            var file = Path.Combine(dirContent.SelectedDataDirectory, "su.db");
            var databaseService = SmartUtilityDatabaseService;
            if (databaseService == null)
            {
                return;
            }

            databaseService.CreateNewInstances(file);

            var content = new DatabaseSettingsContent
            {
                SelectedDatabase = file,
                Databases = new DirectoryList
                {
                    file
                }
            };
            ConfigurationHelper.SaveDatabases(content);
        }

        /// <summary>
        /// Runs the First-Start-Controller and collects a message when the templates have been changed
        /// </summary>
        public void SetupFirstStart()
        {
            // Template changes are checked only on the first start after an update, and the &&
            // short-circuit skips reading the template history otherwise.
            var isfirstStartAfterUpdate = Settings.Instance.IsFirstStartAfterUpdate &&
                                          CheckIfTemplatesChangedFirstStart(Settings.Instance.LastVersion);
            if (Settings.Instance.Proto.IsFirstStart() || Settings.Instance.IsMajorUpdate)
            {
                // The first-start controller runs on a first start or after a major update,
                // independently of the template check.
                ApplicationFirstStartController.RunAndInitialize();
            }

            if (isfirstStartAfterUpdate)
            {
                // The message box is deferred to AfterStartup so that it appears once startup has
                // finished.
                collectedActions.Add(() =>
                {
                    MessageBox.Show(Strings.ReportTemplateUpdate, string.Empty, MessageBoxButton.OK,
                        MessageBoxImage.Asterisk);
                });
            }
        }

        /// <summary>
        /// Setup Global usable Behavior
        /// </summary>
        public void SetupGlobalBehavior()
        {
            // The handler is registered for all TextBox instances in the process, so every TextBox
            // selects its whole text when it gets focus.
            EventManager.RegisterClassHandler(typeof(TextBox),
                UIElement.GotFocusEvent,
                new RoutedEventHandler((sender, args) => { (sender as TextBox).SelectAll(); }));
        }

        /// <summary>
        /// Setup the Mainwindow with is Controller
        /// </summary>
        public void SetupMainWindowController()
        {
            //start mainwindow controller
            MainWindowController.RunAndInitialize();
        }

        /// <summary>
        /// Shutdown the Process and save all data the need to be saved before process is down
        /// </summary>
        public void Shutdown()
        {
            // The shutdown line is logged only when a message logger is registered, and before the
            // aggregator shuts down its services.
            if (ServiceAggregator.Contains<IMessageLogger>())
            {
                var appInfo = $"Shutdown: {ProductManager.Instance.ApplicationName} {ProductManager.Instance.ApplicationGuid} {ProductManager.Instance.ProductVersion}";
                ServiceAggregator.Get<IMessageLogger>().Log(LoggerLevels.LevelInformation, appInfo);
            }

            ServiceAggregator.Shutdown();
        }

        /// <summary>
        /// Start the Services which are searching devices in the whole network
        /// </summary>
        public void StartScanningDevices()
        {
            //Searching devices which are not part of the device db but are in the network
            DeviceStatusServiceObject.ServicesToCall.Add((IDeviceStatusQuery)ServiceAggregator.Get<IUdpCommunicatorService>());

            //is searching all active devices in db
            DeviceStatusServiceObject.ServicesToCall.Add(ServiceAggregator.Get<IDeviceStatusQuery>());

            // The settings are saved on a separate task after the delay in SaveSettingsAction, so
            // this method returns without waiting for the save.
            var saveSettingsTask = new Task(SaveSettingsAction);
            saveSettingsTask.Start();
        }

        #endregion Interface Implementation ISmartCheckConnectorApplicationAdHocViewModel

        #region Methods

        internal bool IsSuDbDamaged(string fileFullName)
        {
            // Reports damage when the file yields no instances, or when getting the instances or
            // any instance's device throws. The exception is logged if a logger service is
            // registered.
            var smService = ServiceAggregator.Get<ISmartUtilityDatabaseService>();
            List<ISmartUtilityDatabaseInstance> sInstances = null;
            try
            {
                sInstances = smService.GetInstancesByFile(fileFullName);
                if (sInstances == null || sInstances.Count == 0)
                {
                    return true;
                }

                foreach (var sInstance in sInstances)
                {
                    var deyviceToCheck = sInstance.GetDevice();
                }
            }
            catch (Exception ex)
            {
                if (ServiceAggregator.Contains<ILoggerService>())
                {
                    ServiceAggregator.Get<ILoggerService>()
                        .GetLogger(LoggerName).LogEx(Strings.ErrorDatabaseSqliteNoValidDatabase, ex);
                }

                return true;
            }
            finally
            {
                // Every instance obtained is disposed on all paths, including the early return
                // when the list is empty.
                if (sInstances != null)
                {
                    foreach (var sInstance in sInstances)
                    {
                        sInstance.Dispose();
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// connects method for recreating Templatehistory
        /// </summary>
        internal Dictionary<Version, IEnumerable<string>> ReadTemplateHistory()
        {
            var ret = new Dictionary<Version, IEnumerable<string>>();
            // A missing section, or one that is not a NameValueCollection, gives an empty history.
            var nvc = ConfigurationManager.GetSection("CustomAppSettingsGroup/TemplatesHistory") as
                NameValueCollection;
            if (nvc == null)
            {
                return ret;
            }

            foreach (var key in nvc.AllKeys)
            {
                Version poll;
                // Keys that do not parse as a version are skipped. For example, key 2.1.0 with
                // value A|B maps version 2.1.0 to the names A and B.
                if (Version.TryParse(key, out poll))
                {
                    ret.Add(poll, nvc[key].Split(TemplateNameSeparator));
                }
            }

            return ret;
        }

        /// <summary>
        /// is ueser for Releasesetups
        /// </summary>
        /// <returns></returns>
        private ICheckForUpdateHelper CreateCheckForUpdateHelper()
        {
            // The helper gets a logger named after LoggerName from the aggregator's logger
            // service.
            var result = new LibVisual.Wpf.Helper.CheckForUpdateHelper(
                ServiceAggregator.Get<ILoggerService>()
                    .GetLogger(LoggerName));
            return result;
        }

        private void SaveSettingsAction()
        {
            // Waits 2.5 seconds before saving. A failed save is only logged, and only when a
            // message logger is registered.
            Thread.Sleep(2500);
            try
            {
                Settings.Instance.Save();
            }
            catch (Exception ex)
            {
                if (ServiceAggregator.Contains<IMessageLogger>())
                {
                    ServiceAggregator.Get<IMessageLogger>()
                        .LogEx(ex.Message, ex);
                }
            }
        }
        #endregion

    }
}

/*
 * Runs the startup and shutdown steps of a WPF desktop application: it registers services,
 * prepares and checks the su.db bearing database, decides on first-start setup and report-template
 * notices, starts device scanning and finally shuts the service aggregator down. Collaborators are
 * created lazily by properties that fall back to a shared instance, the service aggregator or a
 * new object, and setters allow other instances to be supplied. SetupFirstStart does not show its
 * message boxes directly but queues them in collectedActions, which AfterStartup runs later, so
 * AfterStartup must follow SetupFirstStart for those notices to appear. StartScanningDevices reads
 * the UDP service that AddUdpServices registers, so that call must come first.
 */
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.MVVM.Errorhandling;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Report.Helper;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.ServiceAggregators;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace ElsaFen.SmartUtility.UseCases.Common.ViewModels
{
    public class ApplicationViewModel : IApplicationViewModel
    {
        /// <summary>
        /// Splits a configured template list into names, so a history value "A|B" becomes the two
        /// names A and B.
        /// </summary>
        private const char TemplateNameSeparator = '|';
        private ICheckForUpdateHelper checkForUpdateHelper;
        private IDeviceStatusService deviceStatusService;
        private IController applicationFirstStartController;
        private IController mainWindowController;
        private string loggerName;
        private IFilesAndFolders fileTools;
        private TemplateHistoryHelper templateHistoryHelper;

        public ICheckForUpdateHelper CheckForUpdateHelper
        {
            get
            {
                // Created on first read with a logger named by LoggerName, which needs
                // ILoggerService to be registered in the aggregator by then.
                return checkForUpdateHelper ?? (checkForUpdateHelper = CreateCheckForUpdateHelper());
            }
            set
            {
                checkForUpdateHelper = value;
            }
        }

        public IDeviceStatusService DeviceStatusServiceObject
        {
            get
            {
                // Falls back to the shared ServiceInstance of the SmartCheck device status service
                // unless another instance was set.
                return deviceStatusService ?? (deviceStatusService = ElsaFen.LibInternal.Communication.SmartCheck.Services.DeviceStatusService.ServiceInstance);
            }
            set
            {
                deviceStatusService = value;
            }
        }

        public IController ApplicationFirstStartController
        {
            get
            {
                // Resolved from the aggregator on first access, so an IController registration
                // must exist before SetupFirstStart reaches a first start.
                return applicationFirstStartController ?? (applicationFirstStartController = ServiceAggregator.Get<IController>());
            }
            set
            {
                applicationFirstStartController = value;
            }
        }

        public IController MainWindowController
        {
            get
            {
                return mainWindowController ?? (mainWindowController = new Controllers.MainWindowController());
            }
            set
            {
                mainWindowController = value;
            }
        }

        public string LoggerName
        {
            get
            {
                // Null and empty both count as unset, so assigning an empty string makes the next
                // read return the product's application name again.
                if (string.IsNullOrEmpty(loggerName))
                {
                    loggerName = LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ApplicationName;
                }

                return loggerName;
            }
            set
            {
                loggerName = value;
            }
        }

        internal IFilesAndFolders FilesAndFolderTools
        {
            get
            {
                // Assigns through the setter, which stores the new FilesAndFolders in fileTools
                // just as a direct field write would.
                return fileTools ?? (FilesAndFolderTools = new LibInternal.Basics.FileTools.FilesAndFolders());
            }
            set
            {
                fileTools = value;
            }
        }

        public void AddServices()
        {
            Services.InitializeServices(LoggerName);
        }

        public void AfterStartup()
        {
            // Runs the queued notices in the order they were added; the list is not cleared, so a
            // second call would show them again.
            foreach (var collectedAction in collectedActions)
            {
                collectedAction();
            }
        }

        public void EnableLogBindingErrors()
        {
            var logger = ServiceAggregator.Get<ILoggerService>();
            // Each binding error message is logged at Error level under the logger named by
            // LoggerName.
            BindingErrorListener.Listen(m => logger.Log(logger.GetLogger(LoggerName), LoggerLevels.Error, m));
        }

        public void StartScanningDevices()
        {
            // The UDP service is cast to IDeviceStatusQuery, so an instance that does not
            // implement it throws InvalidCastException here.
            DeviceStatusServiceObject.ServicesToCall.Add((IDeviceStatusQuery)ServiceAggregator.Get<IUdpCommunicatorService>());
            DeviceStatusServiceObject.ServicesToCall.Add(ServiceAggregator.Get<IDeviceStatusQuery>());
            // The settings save runs on a background task that is not awaited; SaveSettingsAction
            // handles its own exceptions.
            var action = new Task(SaveSettingsAction);
            action.Start();
        }

        public void SetupFirstStart()
        {
            // ReSharper disable ConvertClosureToMethodGroup
            if ((LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ApplicationGuid != ProductGuids.SmartUtilityLightGuid) && !SetupBearingStorage(LibInternal.Tools.UserConfiguration.BusinessEntities.DefaultPath.GetUserPath(true, true, true, false, 3), true))
            {
                // The && short-circuits, so the Light product skips the database check entirely;
                // for other products a failed setup queues an invalid-database notice for
                // AfterStartup.
                collectedActions.Add(() => MessageBox.Show(LibInternal.Globalization.Strings.ErrorDatabaseSqliteNoValidDatabase, string.Empty, MessageBoxButton.OK, MessageBoxImage.Asterisk));
            }

            // Evaluated before the first-start controller runs and only after an update, because
            // && skips the template comparison otherwise.
            bool templateChangedFirstStart = LibInternal.Tools.Settings.Settings.Instance.IsFirstStartAfterUpdate && CheckIfTemplatesChangedFirstStart(LibInternal.Tools.Settings.Settings.Instance.LastVersion);
            // Full first-start initialization runs on a fresh install or after a major update.
            if ((LibInternal.Tools.Settings.Settings.Instance.Proto.IsFirstStart() || LibInternal.Tools.Settings.Settings.Instance.IsMajorUpdate))
            {
                ApplicationFirstStartController.RunAndInitialize();
            }

            if (templateChangedFirstStart)
            {
                collectedActions.Add(() => MessageBox.Show(LibInternal.Globalization.Strings.ReportTemplateUpdate, string.Empty, MessageBoxButton.OK, MessageBoxImage.Asterisk));
            }

            // ReSharper restore ConvertClosureToMethodGroup
        }

        public void SetupGlobalBehavior()
        {
            // Registered once per class, so every TextBox in the application selects all of its
            // text when it gets focus.
            EventManager.RegisterClassHandler(typeof(TextBox), UIElement.GotFocusEvent, new RoutedEventHandler((sender, args) => ((TextBox)sender).SelectAll()));
        }

        public void SetupMainWindowController()
        {
            MainWindowController.RunAndInitialize();
        }

        public void AddUdpServices()
        {
            ServiceAggregator.Add<IUdpCommunicatorService>(new LibInternal.Communication.SmartCheck.Services.UdpCommunicationService());
        }

        public void Shutdown()
        {
            // The shutdown line is written only when a message logger is registered; the
            // aggregator is shut down in either case.
            if (ServiceAggregator.Contains<IMessageLogger>())
            {
                ServiceAggregator.Get<IMessageLogger>().Log(LoggerLevels.Information, $"Shutdown: {LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ApplicationName} {LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ApplicationGuid} {LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ProductVersion}");
            }

            ServiceAggregator.Shutdown();
        }

        public void CheckForUpdatesOnceAtStartup()
        {
            CheckForUpdateHelper.CheckForUpdates(true);
        }

        public bool CheckIfTemplatesChangedFirstStart(Version lastVersion)
        {
            // Rebuilds the helper from the configured history on each call and keeps it in the
            // field.
            templateHistoryHelper = new TemplateHistoryHelper(ReadTemplateHistory());
            // Both versions are mapped through GetBestMatch, and only the resulting history keys
            // are compared, not the raw versions.
            KeyValuePair<Version, IEnumerable<string>> lastTemplates = templateHistoryHelper.GetBestMatch(lastVersion);
            KeyValuePair<Version, IEnumerable<string>> currentTemplates = templateHistoryHelper.GetBestMatch(LibInternal.Tools.UserConfiguration.BusinessEntities.DefaultPath.CurrentVersion);
            return templateHistoryHelper.TemplatesBeenChanged(lastTemplates.Key, currentTemplates.Key);
        }

        internal Dictionary<Version, IEnumerable<string>> ReadTemplateHistory()
        {
            Dictionary<Version, IEnumerable<string>> result = new Dictionary<Version, IEnumerable<string>>();
            // A missing or differently typed section yields an empty dictionary.
            var section = ConfigurationManager.GetSection("CustomAppSettingsGroup/TemplatesHistory") as NameValueCollection;
            if (section == null)
            {
                return result;
            }

            foreach (var key in section.AllKeys)
            {
                // Keys that do not parse as a Version are skipped; two keys that parse to the same
                // version, such as "1.0" and "01.0", make Add throw.
                if (Version.TryParse(key, out var version))
                {
                    result.Add(version, section[key].Split(TemplateNameSeparator));
                }
            }

            return result;
        }

        internal bool IsSuDbDamaged(string fileFullName)
        {
            // Reports damage when no instance comes back or when opening or probing throws; the
            // instance is disposed on every path.
            var databaseService = ServiceAggregator.Get<ISmartUtilityDatabaseService>();
            ISmartUtilityDatabaseInstance database = null;
            try
            {
                database = databaseService.GetInstanceByFile(fileFullName);
                if (database == null)
                {
                    return true;
                }

                // The returned device is discarded; the call serves only as a read probe of the
                // database.
                database.GetDevice();
                return false;
            }
            catch (Exception ex)
            {
                // The exception is logged only when a logger service is registered, and the file
                // is reported as damaged either way.
                if (ServiceAggregator.Contains<ILoggerService>())
                {
                    ServiceAggregator.Get<ILoggerService>().GetLogger(LoggerName).LogEx(LibInternal.Globalization.Strings.ErrorDatabaseSqliteNoValidDatabase, ex);
                }

                return true;
            }
            finally
            {
                database?.Dispose();
            }
        }

        /// <summary>
        /// Returns true when su.db under path is usable. A missing file is created first; a damaged
        /// one, when retry is set, has any old su.db~ deleted, is renamed to su.db~, and a single
        /// nested call with retry false creates and checks a fresh su.db, so recursion is at most
        /// one level deep.
        /// </summary>
        internal bool SetupBearingStorage(string path, bool retry)
        {
            bool dbDamaged;
            try
            {
                string fileFullName = Path.Combine(path, "su.db");
                string damagedFileFullName = $"{fileFullName}~";

                var databaseService = ServiceAggregator.Get<ISmartUtilityDatabaseService>();
                if (!FilesAndFolderTools.FileExists(fileFullName))
                {
                    databaseService.CreateNewBearingDatabaseInstance(fileFullName);
                }

                //  Now we have a valid su.db, so test plausibility of su.db
                dbDamaged = IsSuDbDamaged(fileFullName);
                // The non-short-circuit & on two bools gives the same result as && here.
                if (dbDamaged & retry)
                {
                    // A non-empty string from DeleteFile is treated as failure, leaving the
                    // damaged su.db in place.
                    if (FilesAndFolderTools.FileExists(damagedFileFullName) && !string.IsNullOrWhiteSpace(FilesAndFolderTools.DeleteFile(damagedFileFullName)))
                    {
                        return false;
                    }

                    // A non-empty result from the rename is treated as failure.
                    if (FilesAndFolderTools.FileRenameRegex(new DirectoryInfo(path), "su.db", "su.db~", SearchOption.TopDirectoryOnly).Length != 0)
                    {
                        return false;
                    }

                    // With su.db renamed away, the nested call creates a new file; its success is
                    // negated into dbDamaged.
                    dbDamaged = !SetupBearingStorage(path, false);
                }
            }
            catch (Exception ex)
            {
                if (ServiceAggregator.Contains<ILoggerService>())
                {
                    ServiceAggregator.Get<ILoggerService>().GetLogger(LoggerName).LogEx(LibInternal.Globalization.Strings.ErrorDatabaseSqliteNoValidDatabase, ex);
                }

                // Any exception, including a failed create or rename, counts as a damaged
                // database.
                dbDamaged = true;
            }

            return !dbDamaged;
        }

        private void SaveSettingsAction()
        {
            // Waits 2500 ms before saving; a failed save is logged only when IMessageLogger is
            // registered.
            Thread.Sleep(2500);
            try
            {
                LibInternal.Tools.Settings.Settings.Instance.Save();
            }
            catch (Exception ex)
            {
                if (ServiceAggregator.Contains<IMessageLogger>())
                {
                    ServiceAggregator.Get<IMessageLogger>().LogEx(ex.Message, ex);
                }
            }
        }

        private ICheckForUpdateHelper CreateCheckForUpdateHelper()
        {
            // Requires ILoggerService in the aggregator; otherwise the lazy CheckForUpdateHelper
            // getter fails.
            return new CheckForUpdateHelper(ServiceAggregator.Get<ILoggerService>().GetLogger(LoggerName));
        }

        /// <summary>
        /// Filled with notices by SetupFirstStart and run by AfterStartup.
        /// </summary>
        private readonly List<Action> collectedActions = new List<Action>();
    }
}

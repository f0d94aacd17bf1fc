using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.MVVM.Errorhandling;
using ElsaFen.LibInternal.Communication.SmartCheck.Services;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Report.Helper;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.LibVisual.Wpf.Helper;
using ElsaFen.SmartUtility.Controllers;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.UseCases.AutoImport;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.ServiceAggregators;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace ElsaFen.SmartUtility.UseCases.ViewModels
{
	/// <summary>
	/// The <see cref="ApplicationViewModel" /> class implements the <see cref="IApplicationViewModel" /> interface.
	/// It initializes the services and controllers.
	/// </summary>
	public class ApplicationViewModel : IApplicationViewModel, IBaseApplicationViewModel, IAutoImportApplicationViewModel
	{
		private IController applicationFirstStartController;

		private IBackupHelper backupHelper;

		private ICheckForUpdateHelper checkForUpdateHelper;

		private readonly List<Action> collectedActions;

		private IConfigurationHelper configurationHelper;

		/// <summary>
		/// Used for device status service
		/// </summary>
		private IDeviceStatusService deviceStatusService;

		private IFilesAndFolders fileTools;

		private string loggerName;

		private IController mainWindowController;

		private IWpfMessageService messageService;

		private ISmartUtilityDatabaseService smartUtilityDatabaseService;

		private TemplateHistoryHelper templateHistoryHelper;

		private ScheduledEmailImport scheduledEmailImport;

		/// <summary>
		/// Gets or sets the application first start controller.
		/// </summary>
		public IController ApplicationFirstStartController
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Each of these getters creates or fetches its dependency on first access and
				// caches it. A value given to the setter replaces the cached one, which is how
				// tests can supply their own helpers.
				return (this.applicationFirstStartController != null ? this.applicationFirstStartController : this.applicationFirstStartController = ServiceAggregator.Get<IController>());
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.applicationFirstStartController = value;
			}
		}

		/// <summary>
		/// Gets or sets the backup helper.
		/// </summary>
		public IBackupHelper BackupHelper
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (this.backupHelper != null ? this.backupHelper : this.backupHelper = new ElsaFen.LibInternal.Basics.Helpers.BackupHelper());
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.backupHelper = value;
			}
		}

		/// <summary>
		/// Gets or sets the check for update helper.
		/// </summary>
		public ICheckForUpdateHelper CheckForUpdateHelper
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (this.checkForUpdateHelper != null ? this.checkForUpdateHelper : this.checkForUpdateHelper = this.CreateCheckForUpdateHelper());
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.checkForUpdateHelper = value;
			}
		}

		/// <summary>
		/// Gets or sets the device status service used for scanning online devices
		/// </summary>
		/// <returns>Device status service instance</returns>
		public IDeviceStatusService DeviceStatusServiceObject
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (this.deviceStatusService != null ? this.deviceStatusService : this.deviceStatusService = ElsaFen.LibInternal.Communication.SmartCheck.Services.DeviceStatusService.ServiceInstance);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.deviceStatusService = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of the logger.
		/// </summary>
		/// <value>
		/// The name of the logger.
		/// </value>
		public string LoggerName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// A null or empty name falls back to the product's application name, so assigning
				// an empty string does not clear the name.
				if (string.IsNullOrEmpty(this.loggerName))
				{
					this.loggerName = ProductManager.Instance.ApplicationName;
				}
				return this.loggerName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.loggerName = value;
			}
		}

		/// <summary>
		/// Gets or sets the main window controller.
		/// </summary>
		public IController MainWindowController
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (this.mainWindowController != null ? this.mainWindowController : this.mainWindowController = new MainWindowController());
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mainWindowController = value;
			}
		}

		/// <summary>
		/// Gets the message service.
		/// </summary>
		/// <value>
		/// The message service.
		/// </value>
		public IWpfMessageService MessageService
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (this.messageService != null ? this.messageService : this.messageService = ServiceAggregator.Get<IWpfMessageService>());
			}
		}

		/// <summary>
		/// Gets or sets the config aggregator.
		/// </summary>
		internal IConfigurationHelper ConfigurationHelper
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (this.configurationHelper != null ? this.configurationHelper : this.configurationHelper = ServiceAggregator.Get<IConfigurationHelper>());
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.configurationHelper = value;
			}
		}

		/// <summary>
		/// Gets or sets the files and folders tools.
		/// </summary>
		internal IFilesAndFolders FilesAndFolderTools
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Assigns through the property setter, which stores into fileTools, so the next
				// get reuses the same instance.
				return (this.fileTools != null ? this.fileTools : this.FilesAndFolderTools = new ElsaFen.LibInternal.Basics.FileTools.FilesAndFolders());
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.fileTools = value;
			}
		}

		/// <summary>
		/// Gets or sets the smart utility database instances.
		/// </summary>
		internal ISmartUtilityDatabaseService SmartUtilityDatabaseService
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				ISmartUtilityDatabaseService smartUtilityDatabaseService;
				// Returns null, not an exception, while the database service is not registered.
				// Once it has been fetched, the cached instance is returned only while the
				// aggregator still reports the service.
				if (!ServiceAggregator.Contains<ISmartUtilityDatabaseService>())
				{
					smartUtilityDatabaseService = null;
				}
				else
				{
					smartUtilityDatabaseService = (this.smartUtilityDatabaseService != null ? this.smartUtilityDatabaseService : this.smartUtilityDatabaseService = ServiceAggregator.Get<ISmartUtilityDatabaseService>());
				}
				return smartUtilityDatabaseService;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.smartUtilityDatabaseService = value;
			}
		}

		/// <summary>
		/// Initializes new instance of <see cref="ApplicationViewModel" /> class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApplicationViewModel()
		{
			this.collectedActions = new List<Action>();
		}

		/// <summary>
		/// Adds the services.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddServices()
		{
			ServiceAggregators.Services.InitializeServices(this.LoggerName);
		}

		/// <summary>
		/// Adds UDP communication services
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddUdpServices()
		{
			ElsaFen.LibInternal.Tools.Aggregators.ServiceAggregator.Add<ElsaFen.LibInternal.Basics.Interfaces.Communication.IUdpCommunicatorService>(new ElsaFen.LibInternal.Communication.SmartCheck.Services.UdpCommunicationService());
		}

		/// <summary>
		/// Executes task after startup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AfterStartup()
		{
			// From now on the scheduled e-mail import runs when it is due.
			this.scheduledEmailImport = new ScheduledEmailImport(Settings.Instance.ScheduledEmailImportSettings);
			// Runs the actions queued during setup, in the order they were added. The list is
			// never cleared, so calling this twice repeats every action.
			foreach (Action collectedAction in this.collectedActions)
			{
				collectedAction.Invoke();
			}
		}

		/// <summary>
		/// Checks if a database backup should be restored
		/// </summary>
		/// <returns><c>true</c> if backup has been restored; otherwise <c>false</c>.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool CheckForBackup()
		{
			if (ProductManagerHelper.IsSmartUtilityLight())
			{
				return false;
			}
			DatabaseSettingsContent content = this.ConfigurationHelper.GetContent(new DatabaseSettingsContent());
			string directoryName = Path.GetDirectoryName(content.SelectedDatabase);
			if (string.IsNullOrWhiteSpace(directoryName))
			{
				// An empty directory means no database path is configured; this throws instead of
				// returning false, so callers must be ready for the exception.
				throw new ArgumentException(Strings.ErrorServiceCommandCannotBeNull, "databaseDirectory");
			}
			// The backup is the "backup" folder beside the selected database, where the database
			// import keeps it (C:\Data\backup for a database in C:\Data).
			string backupDirectory = Path.Combine(directoryName, "backup");
			if (this.BackupHelper.BackupExists(backupDirectory))
			{
				ModalResult modalResult = this.MessageService.ShowWarning(Strings.CaptionRestoreBackup, Strings.AskRestoreBackup, OkCancelButtons.YesNo, null, Visibility.Collapsed);
				if (modalResult == ModalResult.Yes)
				{
					// Returns false only when the restore and the deletion of the backup both
					// succeed. If either fails, the result is true, so true here means the backup
					// is still on disk, not that it was restored.
					if (this.BackupHelper.RestoreBackup(backupDirectory, directoryName) && this.BackupHelper.DeleteBackup(backupDirectory))
					{
						return false;
					}
					return true;
				}
				if (modalResult == ModalResult.No)
				{
					// A No to the restore question leads to a second question. The result is false
					// only when the user agrees and the backup is deleted; otherwise true, because
					// the backup stays and will be found again.
					if (this.MessageService.ShowQuestion(Strings.CaptionDeleteBackup, Strings.AskDeleteBackup, OkCancelButtons.YesNo, null, Visibility.Collapsed) == ModalResult.Yes && this.BackupHelper.DeleteBackup(backupDirectory))
					{
						return false;
					}
					return true;
				}
			}
			// Reached when no backup file exists, when Light products skip the check above, or
			// when the warning is closed with something other than Yes or No.
			return false;
		}

		/// <summary>
		/// Checks for updates once at startup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CheckForUpdatesOnceAtStartup()
		{
			this.CheckForUpdateHelper.CheckForUpdates(true);
		}

		/// <summary>
		/// Checks if templates have changed from last version to new version.
		/// </summary>
		/// <param name="lastVersion">The last version.</param>
		/// <returns><c>true</c> if the templates have changed; otherwise <c>false</c>.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool CheckIfTemplatesChangedFirstStart(Version lastVersion)
		{
			TemplateHistoryHelper historyHelper = new TemplateHistoryHelper(this.ReadTemplateHistory());
			this.templateHistoryHelper = historyHelper;
			// Both versions are mapped to their closest entries in the history before the
			// comparison. Versions between listed entries share one template set.
			KeyValuePair<Version, IEnumerable<string>> lastVersionMatch = historyHelper.GetBestMatch(lastVersion);
			KeyValuePair<Version, IEnumerable<string>> currentVersionMatch = this.templateHistoryHelper.GetBestMatch(DefaultPath.CurrentVersion);
			return this.templateHistoryHelper.TemplatesBeenChanged(lastVersionMatch.Key, currentVersionMatch.Key);
		}

		/// <summary>
		/// Enables the log binding errors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void EnableLogBindingErrors()
		{
			ILoggerService logger = ServiceAggregator.Get<ILoggerService>();
			// The logger is resolved once here; the logger name is read again for every binding
			// error that is reported.
			BindingErrorListener.Listen(new Action<string>(m => logger.Log(logger.GetLogger(this.LoggerName), LoggerLevels.Warning, m)));
		}

		/// <summary>
		/// Creates a new database in the data directory if no valid database is configured.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetupDatabaseConnection()
		{
			DatabaseSettingsContent content = this.ConfigurationHelper.GetContent(new DatabaseSettingsContent());
			// An existing, readable path leaves the configuration unchanged. Only a missing or
			// empty entry leads to a new database.
			if (!string.IsNullOrWhiteSpace(content.SelectedDatabase) && File.Exists(content.SelectedDatabase))
			{
				return;
			}
			DirectoriesSettingsContent directoriesSettingsContent = this.ConfigurationHelper.GetContent(new DirectoriesSettingsContent());
			if (string.IsNullOrWhiteSpace(directoriesSettingsContent.SelectedDataDirectory) || !Directory.Exists(directoriesSettingsContent.SelectedDataDirectory))
			{
				// Nothing is created without an existing data directory, and the configuration is
				// left unchanged.
				return;
			}
			string databaseFile = Path.Combine(directoriesSettingsContent.SelectedDataDirectory, Resources.GlobalConstants.DatabaseName);
			ISmartUtilityDatabaseService smartUtilityDatabaseService = this.SmartUtilityDatabaseService;
			if (smartUtilityDatabaseService == null)
			{
				return;
			}
			// The settings are saved only after the instances are created, so the configuration
			// never points at a database that was not set up here. The saved list holds only the
			// new file.
			smartUtilityDatabaseService.CreateNewInstances(databaseFile);
			DatabaseSettingsContent databaseSettingsContent = new DatabaseSettingsContent()
			{
				SelectedDatabase = databaseFile
			};
			databaseSettingsContent.Databases = new DirectoryList()
			{
				databaseFile
			};
			this.ConfigurationHelper.SaveDatabases(databaseSettingsContent);
		}

		/// <summary>
		/// Setups after first start code.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetupFirstStart()
		{
			// The && short-circuits, so the template history is read only on the first start after
			// an update. The result is worked out before the first-start controller runs.
			bool isFirstStartAfterUpdate = Settings.Instance.IsFirstStartAfterUpdate && this.CheckIfTemplatesChangedFirstStart(Settings.Instance.LastVersion);
			if (Settings.Instance.Proto.IsFirstStart() || Settings.Instance.IsMajorUpdate)
			{
				this.ApplicationFirstStartController.RunAndInitialize();
			}
			if (isFirstStartAfterUpdate)
			{
				// The notice is queued instead of shown, so it appears only when AfterStartup runs
				// the collected actions.
				this.collectedActions.Add(() => MessageBox.Show(Strings.ReportTemplateUpdate, string.Empty, MessageBoxButton.OK, MessageBoxImage.Asterisk));
			}
		}

		/// <summary>
		/// Selects the whole text of a text box when it gets the focus.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetupGlobalBehavior()
		{
			// Registered once for the TextBox class, so it applies to every TextBox in the
			// application, including ones created later.
			EventManager.RegisterClassHandler(typeof(TextBox), UIElement.GotFocusEvent, new RoutedEventHandler((sender, args) => (sender as TextBox).SelectAll()));
		}

		/// <summary>
		/// Setups the main window controller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetupMainWindowController()
		{
			this.MainWindowController.RunAndInitialize();
		}

		/// <summary>
		/// Make shutdown code.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Shutdown()
		{
			string shutdownLine;
			if (ServiceAggregator.Contains<IMessageLogger>())
			{
				shutdownLine = string.Format("{0} {1} {2}", ProductManager.Instance.ApplicationName, ProductManager.Instance.ApplicationGuid, ProductManager.Instance.ProductVersion);
				ServiceAggregator.Get<IMessageLogger>().Log(LoggerLevels.Fatal, shutdownLine);
			}
			// The shutdown line is logged before the aggregator shuts down, while the message
			// logger can still be reached.
			this.scheduledEmailImport?.Dispose();
			ServiceAggregator.Shutdown();
		}

		/// <summary>
		/// Imports the sensor data downloads of a folder into the database of a data folder.
		/// </summary>
		/// <param name="sourceFolder">The folder of the downloads.</param>
		/// <param name="destinationFolder">The data folder.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StartAutoImport(string sourceFolder, string destinationFolder)
		{
			new AutoImportHelper().ImportSmartCheckWebDownloads(sourceFolder, destinationFolder);
		}

		/// <summary>
		/// Starts the scanning devices.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StartScanningDevices()
		{
			// The UDP service must also implement IDeviceStatusQuery; otherwise the cast throws
			// InvalidCastException. Both services are added on every call, so calling this twice
			// registers them twice.
			this.DeviceStatusServiceObject.ServicesToCall.Add((IDeviceStatusQuery)ServiceAggregator.Get<IUdpCommunicatorService>());
			this.DeviceStatusServiceObject.ServicesToCall.Add(ServiceAggregator.Get<IDeviceStatusQuery>());
			Task task = new Task(new Action(this.SaveSettingsAction));
			task.Start();
		}

		/// <summary>
		/// Determines whether [is su database damaged] [the specified file full name].
		/// </summary>
		/// <param name="fileFullName">Full name of the file.</param>
		/// <returns>
		///   <c>true</c> if [is database damaged] [the specified file full name]; otherwise, <c>false</c>.
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool IsSuDbDamaged(string fileFullName)
		{
			ISmartUtilityDatabaseService databaseService = ServiceAggregator.Get<ISmartUtilityDatabaseService>();
			List<ISmartUtilityDatabaseInstance> instancesByFile = null;
			try
			{
				instancesByFile = databaseService.GetInstancesByFile(fileFullName);
				// A file with no instances is treated as damaged, the same as one that throws.
				if (instancesByFile == null || instancesByFile.Count == 0)
				{
					return true;
				}
				foreach (ISmartUtilityDatabaseInstance instance in instancesByFile)
				{
					// Reading the device of each instance is the actual test: any exception it
					// throws marks the database as damaged.
					instance.GetDevice();
				}
			}
			catch (Exception exception)
			{
				if (ServiceAggregator.Contains<ILoggerService>())
				{
					ServiceAggregator.Get<ILoggerService>().GetLogger(LoggerName).LogEx(Strings.ErrorDatabaseSqliteNoValidDatabase, exception, true, false);
				}
				return true;
			}
			finally
			{
				// The instances are disposed even when the check fails or returns early, so the
				// file is not left open.
				if (instancesByFile != null)
				{
					foreach (ISmartUtilityDatabaseInstance instance in instancesByFile)
					{
						instance.Dispose();
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Reads the template history.
		/// </summary>
		/// <returns>A dictionary with version as key and template list as value.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Dictionary<Version, IEnumerable<string>> ReadTemplateHistory()
		{
			Dictionary<Version, IEnumerable<string>> templateHistory = new Dictionary<Version, IEnumerable<string>>();
			NameValueCollection section = ConfigurationManager.GetSection("templateHistory") as NameValueCollection;
			if (section == null)
			{
				return templateHistory;
			}
			foreach (string key in section.AllKeys)
			{
				Version version;
				// Keys that do not parse as versions are skipped silently. Each value is split on
				// '|', so "a.docx|b.docx" gives two templates.
				if (Version.TryParse(key, out version))
				{
					// Dictionary.Add throws on a duplicate version, for example keys "1.0" and
					// "1.0.0" do not collide, but two keys that parse to the same version would.
					templateHistory.Add(version, section[key].Split(new char[] { '|' }));
				}
			}
			return templateHistory;
		}

		/// <summary>
		/// Creates the check for update helper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ICheckForUpdateHelper CreateCheckForUpdateHelper()
		{
			return new CheckForUpdateHelper(ServiceAggregator.Get<ILoggerService>().GetLogger(this.LoggerName));
		}

		/// <summary>
		/// Saves the settings action.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveSettingsAction()
		{
			// The save is delayed by 2.5 seconds on a background task, so it runs after the device
			// services above are registered, not during startup.
			Thread.Sleep(2500);
			try
			{
				Settings.Instance.Save();
			}
			catch (Exception exception)
			{
				if (ServiceAggregator.Contains<IMessageLogger>())
				{
					ServiceAggregator.Get<IMessageLogger>().LogEx(exception.Message, exception, true, false);
				}
			}
		}
	}
}

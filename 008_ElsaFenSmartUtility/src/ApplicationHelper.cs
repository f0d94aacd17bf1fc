/*
 * Runs the application's startup, crash-restart and exit handling, writing to a logger it creates
 * during construction. The constructor reads the product name, builds the logger and registers
 * RestartEvent with ExceptionHandler. StartUp calls Execute, which checks for an instance that is
 * already running. If one is found, Execute requests a shutdown and StartUp stops. Otherwise the
 * culture is applied and StartUp runs the view model's setup steps in a fixed order. The
 * collaborators are created lazily on first access unless the internal setters have supplied
 * others first.
 */
namespace ElsaFen.SmartUtility
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using System.Windows;
    using ElsaFen.LibInternal.Basics.Constants;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.Application;
    using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
    using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
    using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
    using ElsaFen.LibInternal.Basics.Interfaces.Process;
    using ElsaFen.LibInternal.Basics.LoggingWrapper;
    using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers;
    using ElsaFen.LibInternal.Basics.OSTools;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Globalization.ResourceHelper;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.LibInternal.Tools.Settings;
    using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
    using ElsaFen.LibVisual.Wpf;
    using ElsaFen.LibVisual.Wpf.BusinessEntities;
    using ElsaFen.LibVisual.Wpf.Controls;
    using ElsaFen.SmartUtility.Interfaces;
    using ElsaFen.SmartUtility.UseCases.ViewModels;

    /// <summary>
    /// ApplicationHelper
    /// </summary>
    public class ApplicationHelper : IApplicationHelper
    {
        /// <summary>
        /// <see cref="IApplication"/>.
        /// </summary>
        private IApplication application;

        /// <summary>
        /// The application terminated.
        /// </summary>
        private bool applicationTerminated;

        /// <summary>
        /// <see cref="IApplicationViewModel"/>
        /// </summary>
        private IApplicationViewModel applicationViewModel;

        /// <summary>
        /// <see cref="IWindowsTools"/>.
        /// </summary>
        private IWindowsTools internalWindowsTools;

        /// <summary>
        /// The message logger.
        /// </summary>
        private IMessageLogger messageLogger;

        /// <summary>
        /// The process helper.
        /// </summary>
        private IProcess processHelper;

        /// <summary>
        /// <see cref="IWpfMessageService"/>.
        /// </summary>
        private IWpfMessageService wpfMessageService;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationHelper" /> class.
        /// </summary>
        public ApplicationHelper()
        {
            // RestartEvent sets this flag on its first call, so any later exception callback
            // returns without showing a second restart dialog.
            this.applicationTerminated = false;

            string productName;

            // The product name is needed before a logger can exist, so a failure here can only be
            // reported to the Windows event log, under the executing assembly's name. The rethrow
            // then makes construction fail; App's static constructor creates this instance, so the
            // failure surfaces as a type-initialization error of App.
            try
            {
                productName = ProductManager.Instance.FsFriendlyName;
            }
            catch (Exception ex)
            {
                // ReSharper disable once LocalizableElement
                var log = new EventLog { Source = Assembly.GetExecutingAssembly().GetName().Name };
                log.WriteEntry(ex.Message, EventLogEntryType.Error);
                throw;
            }

            this.MessageLogger = FrameworkWrapper.SingleInstance.GetLogger(productName);
            // RestartEvent is handed to ExceptionHandler along with the logger assigned just
            // above, which is why the logger must be set first.
            ExceptionHandler.Init(this.MessageLogger, this.RestartEvent, ApplicationKind.Wpf);

            // ReSharper disable once LocalisableElement
            var startMessage = $"Start: {ProductManager.Instance.ApplicationName} {ProductManager.Instance.ApplicationGuid} {ProductManager.Instance.ProductVersion}";
            this.MessageLogger.Log(LoggerLevels.Fatal, startMessage, null, 100);
        }

        /// <summary>
        /// Gets a value indicating whether this instance has backup.
        /// </summary>
        public static bool HasBackup
        {
            // StartUp sets this from CheckForBackup as its final step; it stays false when StartUp
            // returns early because another instance is running.
            get; set;
        }

        /// <summary>
        /// Gets the application.
        /// </summary>
        public IApplication ApplicationWrapper
        {
            get
            {
                // Creates an ApplicationWrapper on first read; assigning null through the internal
                // setter makes the next read create a fresh one.
                return this.application ?? (this.application = new ApplicationWrapper());
            }

            internal set
            {
                this.application = value;
            }
        }

        /// <summary>
        /// Gets the process helper.
        /// </summary>
        /// <value>
        /// The process helper.
        /// </value>
        public IProcess ProcessHelper
        {
            get
            {
                // Same lazy pattern as ApplicationWrapper, creating a ProcessHelper on first read.
                return this.processHelper ?? (this.processHelper = new ProcessHelper());
            }

            internal set
            {
                this.processHelper = value;
            }
        }

        /// <summary>
        /// Gets the WPF message service.
        /// </summary>
        /// <value>
        /// The WPF message service.
        /// </value>
        public IWpfMessageService WpfMessageService
        {
            get
            {
                if (this.wpfMessageService == null)
                {
                    // An IWpfMessageService already registered in ServiceAggregator is reused, so
                    // this class and the rest of the code share one instance. A default is
                    // registered only when none is present. The result is cached in the field, so
                    // later changes to the aggregator are not seen here.
                    if (!ServiceAggregator.Contains<IWpfMessageService>())
                    {
                        ServiceAggregator.Add<IWpfMessageService>(new WpfMessageService<MessageControl, MessageContent>());
                    }

                    this.wpfMessageService = ServiceAggregator.Get<IWpfMessageService>();
                }

                return this.wpfMessageService;
            }

            internal set
            {
                this.wpfMessageService = value;
            }
        }

        /// <summary>
        ///  <see cref="IApplicationViewModel"/>
        /// </summary>
        /// <value>
        /// <see cref="IApplicationViewModel"/>
        /// </value>
        internal IApplicationViewModel ApplicationViewModel
        {
            get
            {
                // Created lazily; every step of StartUp and Shutdown goes through this one
                // instance.
                return this.applicationViewModel ?? (this.applicationViewModel = new ApplicationViewModel());
            }

            set
            {
                this.applicationViewModel = value;
            }
        }

        /// <summary>
        /// Gets or sets the internal windows tools.
        /// </summary>
        /// <value>
        /// The internal windows tools.
        /// </value>
        internal IWindowsTools InternalWindowsTools
        {
            get
            {
                // Lazy as well; Execute acquires the instance locks through it, and RestartEvent
                // and OnApplicationExit release them through it.
                return this.internalWindowsTools ?? (this.internalWindowsTools = new WindowsTools());
            }

            set
            {
                this.internalWindowsTools = value;
            }
        }

        /// <summary>
        /// Gets the message logger.
        /// </summary>
        /// <value>
        /// The message logger.
        /// </value>
        internal IMessageLogger MessageLogger
        {
            get
            {
                // Unlike the other properties there is no lazy default, so this is only non-null
                // because the constructor assigns it.
                return this.messageLogger;
            }

            set
            {
                this.messageLogger = value;
            }
        }

        /// <summary>
        /// Called when [application exit].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        public void OnApplicationExit(object sender, EventArgs e)
        {
            // Settings are saved before the instance locks are released.
            Settings.Instance.Save();
            this.InternalWindowsTools.ReleaseApplicationMutexes();
        }

        /// <summary>
        /// Shutdowns this instance.
        /// </summary>
        public void Shutdown()
        {
            this.ApplicationViewModel.Shutdown();
        }

        /// <summary>
        /// Starts up.
        /// </summary>
        /// <param name="args">The arguments.</param>
        public void StartUp(string[] args)
        {
            // A false result means another instance was detected and a shutdown with code -1 was
            // requested, so none of the setup steps below run.
            if (!this.Execute())
            {
                return;
            }

            // The steps run in this fixed order: global behavior and services, first-start setup,
            // database connection, then the main window controller. After that come the UDP
            // services, device scanning, the optional update check and AfterStartup.
            this.ApplicationViewModel.SetupGlobalBehavior();
            this.ApplicationViewModel.AddServices();
            this.ApplicationViewModel.EnableLogBindingErrors();

            this.ApplicationViewModel.SetupFirstStart();

            this.ApplicationViewModel.SetupDatabaseConnection();
            this.ApplicationViewModel.SetupMainWindowController();

            this.ApplicationViewModel.AddUdpServices();
            this.ApplicationViewModel.StartScanningDevices();

            // The update check runs only when the product allows it.
            if (ProductManager.Instance.CanCheckForUpdate)
            {
                this.ApplicationViewModel.CheckForUpdatesOnceAtStartup();
            }

            this.ApplicationViewModel.AfterStartup();

            HasBackup = this.ApplicationViewModel.CheckForBackup();
        }

        /// <summary>
        /// Asks for restart.
        /// </summary>
        /// <returns>true if restart required.</returns>
        internal bool AskForRestartAfterException()
        {
            // The dialog has no visible close button and offers only OK, so its result depends on
            // the pre-checked restart checkbox.
            var messageContent = new MessageContent
            {
                CheckBoxText = Strings.RestartApplication,
                CheckBoxVisibility = Visibility.Visible,
                CheckBoxChecked = true,
                MessageTitle = Strings.EnumLoggerLevelsError,
                Message = Strings.ApplicationTerminating,
                ImageMode = MessageMode.Question,
                ButtonMode = OkCancelButtons.OkOnly,
                WindowParmeters =
                                              {
                                                  CloseButtonVisibility = Visibility.Hidden,
                                                  WindowStartupLocation = WindowStartupLocation.CenterOwner
                                              }
            };

            return this.AskForRestartAfterException(messageContent);
        }

        internal bool AskForRestartAfterException(IMessageContent messageContent)
        {
            bool result;

            try
            {
                ModalResult modalResult = this.WpfMessageService.ShowMessage(messageContent);
                // Restart only when the box is still checked and the result is Ok; for example,
                // unchecking the box and pressing OK yields false.
                result = messageContent.CheckBoxChecked && modalResult == ModalResult.Ok;
            }
            catch (Exception ex)
            {
                // Any failure while showing the dialog counts as declining the restart and is
                // logged instead of thrown.
                result = false;
                this.MessageLogger.LogEx("ApplicationHelper.AskForRestartAfterException threw exception", ex);
            }

            return result;
        }

        /// <summary>
        /// Executes this instance.
        /// </summary>
        /// <returns>
        /// True if execution can continue
        /// </returns>
        internal bool Execute()
        {
            // Two product GUIDs and two names are passed together, so the full and Light editions
            // detect each other as well as themselves. A true result means another instance is
            // already running.
            if (this.InternalWindowsTools.TestRunningAndAllocate(new[]
            {
                ProductGuids.SmartUtilityGuid.ToString(),
                ProductGuids.SmartUtilityLightGuid.ToString(),
                "SmartUtility",
                "SmartUtilityLight"
            }))
            {
                // application is already running
                if (!this.internalWindowsTools.BringCurrentProcessToFront())
                {
                    // The information message appears only when the running instance could not be
                    // brought to the front.
                    this.WpfMessageService.ShowInformation(Strings.Info, Strings.InfoApplicationRunning, OkCancelButtons.OkOnly, null, Visibility.Hidden);
                }

                // Exit code -1 separates this early exit from the code 0 that RestartEvent uses.
                this.ApplicationWrapper.Shutdown(-1);

                return false;
            }

            this.RunApplication();

            return true;
        }

        /// <summary>
        /// Restarts the event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        internal void RestartEvent(object sender, EventArgs e)
        {
            // Only the first call takes effect.
            if (this.applicationTerminated)
            {
                return;
            }

            this.applicationTerminated = true;

            if (this.AskForRestartAfterException())
            {
                // The locks are released before the new process starts, since that process runs
                // Execute's running-instance test again.
                this.InternalWindowsTools.ReleaseApplicationMutexes();
                // Starts a new process from the location of the application's resource assembly,
                // then shuts this one down with code 0.
                this.ProcessHelper.Start(this.ApplicationWrapper.ResourceAssembly.Location);
                this.ApplicationWrapper.Shutdown(0);
                return;
            }

            // Declining also exits with code 0; no restart is attempted.
            this.ApplicationWrapper.Shutdown(0);
        }

        /// <summary>
        /// Starts the application by setting the culture from the settings.
        /// </summary>
        internal void RunApplication()
        {
            string cult = Settings.Instance.Proto.CultureOptions.Culture;
            // A null or empty setting keeps the current ResourceHelperBase culture, while a name
            // such as "de-DE" replaces it. A name that CultureInfo does not recognise throws
            // CultureNotFoundException from its constructor, and that exception propagates out of
            // Execute.
            ResourceHelperBase.Culture = string.IsNullOrEmpty(cult) ? ResourceHelperBase.Culture : new CultureInfo(cult);
        }
    }
}

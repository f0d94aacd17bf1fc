namespace ElsaFen.SmartUtility
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.LibInternal.Tools.Application;
    using ElsaFen.LibVisual.Wpf.Helper;
    using ElsaFen.SmartUtility.Interfaces;

    /// <summary>
    /// App.
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// Initializes static members of the <see cref="App" /> class.
        /// </summary>
        static App()
        {
            // watermark not working within DatePickers
            EventManager.RegisterClassHandler(typeof(DatePicker), FrameworkElement.LoadedEvent, new RoutedEventHandler(OnDatePickerLoad));

            // Built in the static constructor, so the logger and crash handler exist before any
            // App instance or OnStartup. A failure here surfaces as a TypeInitializationException.
            ApplicationHelper = new ApplicationHelper();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="App" /> class.
        /// </summary>
        public App()
        {
            // Application.Current is this instance by now, so the message bus dispatches on the UI
            // thread.
            MessageBus.Dispatcher = Current.Dispatcher;
        }

        /// <summary>
        /// Gets the application helper.
        /// </summary>
        /// <value>
        /// The application helper.
        /// </value>
        public static IApplicationHelper ApplicationHelper { get; internal set; }

        /// <summary>
        /// Called when [date picker load].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        public static void OnDatePickerLoad(object sender, RoutedEventArgs e)
        {
            var datePicker = sender as DatePicker;

            if (datePicker != null)
            {
                var datePickerTextBox = FrameworkVisualTreeHelper.GetChildOfType<DatePickerTextBox>(datePicker);

                // A template without PART_Watermark, or a missing text box, leaves the picker
                // unchanged.
                var watermarkControl = datePickerTextBox?.Template.FindName("PART_Watermark", datePickerTextBox)
                    as ContentControl;

                if (watermarkControl != null)
                {
                    // Clearing the content removes the default watermark text.
                    watermarkControl.Content = null;
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Application.Exit" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.Windows.ExitEventArgs" /> that contains the event data.</param>
        protected override void OnExit(ExitEventArgs e)
        {
            // The view model shuts down before base.OnExit raises Exit, so OnApplicationExit runs
            // its settings save and mutex release afterwards.
            ApplicationHelper.Shutdown();
            base.OnExit(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Application.Startup" /> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.StartupEventArgs" /> that contains the event data.</param>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Initializer.SetupCurrentCulture();
            // Subscribed before StartUp so the settings save and mutex release also run when
            // StartUp shuts down a second copy.
            this.Exit += ApplicationHelper.OnApplicationExit;
            // With no event arguments, StartUp receives a single empty argument.
            ApplicationHelper.StartUp(e != null ? e.Args : new[] { string.Empty });
        }
    }
}

namespace ElsaFen.SmartUtility
{
    using ElsaFen.LibInternal.Basics.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.Application;
    using ElsaFen.LibVisual.Wpf.Windows;
    using ElsaFen.SmartUtility.Interfaces;
    using ElsaFen.SmartUtility.UseCases.Main;
    using System.ComponentModel;

    /// <summary>
    /// MainWindow.
    /// </summary>
    public partial class MainWindow : WindowWhite, IMainWindow
    {
        /// <summary>
        /// <see cref="Application"/>.
        /// </summary>
        private IApplication application;

        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindow" /> class.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public MainWindow(MainWindowViewModel viewModel)
        {
            // The view model is set before InitializeComponent so the XAML bindings resolve
            // against it on first load instead of re-evaluating once it changes.
            this.DataContext = viewModel;
            this.InitializeComponent();
        }

        #region ImplementIMainWindow

        /// <summary>
        /// Gets or sets the application.
        /// </summary>
        /// <value>
        /// The application.
        /// </value>
        public IApplication Application
        {
            get
            {
                // Created on first read unless a substitute was assigned earlier, so assign any
                // replacement before first use.
                return this.application ?? (this.application = new ApplicationWrapper());
            }

            set
            {
                this.application = value;
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Window.Closing" /> event.
        /// </summary>
        /// <param name="e">The data for the event.</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Closing the main window always ends the whole application.
            this.Application.Shutdown();
        }

        #endregion
    }
}

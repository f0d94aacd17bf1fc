namespace ElsaFen.SmartUtility.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms.Integration;
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
    using ElsaFen.LibInternal.Basics.LoggingWrapper;
    using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers;
    using ElsaFen.LibInternal.Basics.OSTools;
    using ElsaFen.LibInternal.Tools.Persistence.Helpers;
    using ElsaFen.SmartUtility.Interfaces;
    using ElsaFen.Viewer.Viewer.Delegates;
    using ElsaFen.Viewer.Viewer.Forms;
    using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;
    using ElsaFen.Viewer.Viewer.Interfaces;
    using ElsaFen.SmartUtility.Resources;

    /// <summary>
    /// This class is the helper class to show the data in the viewer. 
    /// </summary>
    /// <seealso cref="IViewerShowHelper" />
    public class ViewerShowHelper : IViewerShowHelper
    {
        /// <summary>
        /// The lock object for creating measurement helpers.
        /// </summary>
        private readonly object measurmentLock;

        /// <summary>
        /// The viewer form member instance.
        /// </summary>
        private ISmartUtilityViewerForm viewerForm;

        /// <summary>
        /// The screen instance.
        /// </summary>
        private IScreen screen;

        /// <summary>
        /// A helper <see langword="bool"/> member instance that holds informaiton wether the data may be shown.
        /// </summary>
        private bool mustShowViewer;

        /// <summary>
        /// The measurement databases shown in the viewer.
        /// </summary>
        private List<MeasurementHelperBase> viewerDeviceDatabases;

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewerShowHelper"/> class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ViewerShowHelper()
        {
            this.measurmentLock = new object();
            this.mustShowViewer = true;
            GlobalChangeDelegator.Instance.LoggingWrapper = FrameworkWrapper.SingleInstance;
            GlobalChangeDelegator.Instance.LoggerName = "SmartUtility_Viewer_VS";
            ExceptionHandler.Init(GlobalChangeDelegator.Instance.LoggingWrapper.GetLogger(GlobalChangeDelegator.Instance.LoggerName), null, ApplicationKind.Wpf);
        }

        /// <summary>
        /// The on pre show dialog <see cref="EventHandler"/>.
        /// </summary>
        public event EventHandler OnPreShowDialog;

        /// <summary>
        /// Gets or sets the smart utility viewer form instance.
        /// </summary>
        /// <returns>The <see cref="ISmartUtilityViewerForm"/> instance.</returns>
        public ISmartUtilityViewerForm ViewerForm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.viewerForm ?? (this.viewerForm = new SmartUtilityViewerForm());
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => this.viewerForm = value;
        }

        /// <summary>
        /// Gets or sets the screen instance.
        /// </summary>
        /// <returns>The screen instance.</returns>
        public IScreen Screen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.screen ?? (this.screen = new ScreenHelper());
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => this.screen = value;
        }

        /// <summary>
        /// Gets the measurement helper by configuration file name.
        /// </summary>
        /// <param name="configfile">The configuration file.</param>
        /// <exception cref="ArgumentException">An <see cref="ArgumentException"/>.</exception>
        /// <returns>The <see cref="IMeasurementHelperBase"/> implementation instance.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IMeasurementHelperBase GetMeasurementHelperByConfigFile(string configfile)
        {
            // The lock serializes creation and Init of the helpers across threads.
            lock (this.measurmentLock)
            {
                var fileExtension = Path.GetExtension(configfile);
                // The extension comparison is ordinal and case-sensitive, so a differently cased
                // extension leads to the ArgumentException.
                if (fileExtension != null && fileExtension.Equals(FileExtensions.LibInternalDatabaseFileExtension))
                {
                    var databaseHelper = new SqliteMeasurementHelper(configfile);
                    databaseHelper.Init();
                    return databaseHelper;
                }

                // When configfile is null, fileExtension is null too, and the message is formatted
                // with an empty value.
                throw new ArgumentException(string.Format(Resources.MessageConstants.UnknownFileExtensionFormat, fileExtension));
            }
        }

        /// <summary>
        /// This opens the viewer and displays the data from the viewer in the internal data structure object.
        /// </summary>
        /// <param name="viewerdata">The viewer data.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowDataInViewer(Dictionary<string, IMeasurementHelperBase> viewerdata)
        {
            // This sets up WPF interop for the Windows Forms viewer before the form is created or
            // shown.
            WindowsFormsHost.EnableWindowsFormsInterop();
            // The list is created only when absent, so a later call made while the viewer is open
            // keeps the earlier entries for the close-time disposal.
            this.viewerDeviceDatabases = this.viewerDeviceDatabases ?? new List<MeasurementHelperBase>();

            if (this.mustShowViewer)
            {
                // Reading ViewerForm creates the form if needed, so the later lines can use the
                // viewerForm field directly.
                var bounds = this.Screen.GetBounds(this.ViewerForm.Form);
                this.viewerForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                this.viewerForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                this.viewerForm.Left = 0;
                this.viewerForm.Top = 0;
                this.viewerForm.ClientSize = new Size(bounds.Width, bounds.Height);
                // Subscribed only when the form is being prepared for display, so repeat calls
                // that add pages do not attach the handler again.
                this.ViewerForm.Closed += ViewerFormOnClosed;
                this.viewerForm.Form.MaximumSize = WindowsTools.GetMaximumScreenSize();
            }

            Dictionary<string, MeasurementHelperBase> viewerdatabases = new Dictionary<string, MeasurementHelperBase>();
            foreach (var pair in viewerdata)
            {
                // Entries that are not MeasurementHelperBase are skipped entirely; they are
                // neither shown nor disposed on close.
                if (pair.Value is MeasurementHelperBase databaseHelper)
                {
                    this.viewerDeviceDatabases.Add(databaseHelper);
                    // Dictionary.Add throws on a duplicate key; since viewerdata is itself a
                    // dictionary, its keys are already unique.
                    viewerdatabases.Add(pair.Key, databaseHelper);
                }
            }

            this.OnPreShowDialog?.Invoke(this, EventArgs.Empty);
            this.ViewerForm.AddPage(viewerdatabases);

            // Only the first call since the last close shows the dialog. ShowDialog blocks until
            // the form closes, and the Closed handler runs before it returns.
            if (this.mustShowViewer)
            {
                TrendDisplayContainerContainer.Clear();
                // The flag is cleared before ShowDialog, so a nested call made while the dialog is
                // open only adds a page to the open form.
                this.mustShowViewer = false;
                this.ViewerForm.ShowDialog();
            }
        }

        /// <summary>
        /// Invoked after the viewer form is closed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="EventArgs"/> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ViewerFormOnClosed(object sender, EventArgs eventArgs)
        {
            TrendDisplayContainerContainer.Clear();
            if (this.viewerDeviceDatabases != null)
            {
                foreach (var database in this.viewerDeviceDatabases)
                {
                    // These helpers are disposed here, when the viewer closes; the caller must not
                    // dispose them while the viewer is open.
                    database.Dispose();
                }

                this.viewerDeviceDatabases.Clear();
            }

            // Setting the list to null and the form to null makes the next call to
            // ShowDataInViewer build a fresh list and, through the ViewerForm getter, a fresh
            // form.
            this.viewerDeviceDatabases = null;
            if (this.viewerForm != null)
            {
                // The handler is detached before Dispose so that the disposed form keeps no
                // reference back to this helper.
                this.viewerForm.Closed -= this.ViewerFormOnClosed;
                this.viewerForm.Dispose();
            }

            this.viewerForm = null;
            // Re-arms the setup and ShowDialog branches, so the next call opens a new viewer
            // rather than only adding a page.
            this.mustShowViewer = true;
            LibInternal.Basics.GarbageCollector.CleaningHelper.CleanGarbage(3, false);
        }
    }
}

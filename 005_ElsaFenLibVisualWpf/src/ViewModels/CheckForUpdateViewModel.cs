// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : CheckForUpdateViewModel.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Generic;
    using ElsaFen.LibInternal.Basics.MVVM.Commanding;
    using ElsaFen.LibInternal.Globalization.ResourceHelper;
    using ElsaFen.LibInternal.Tools.Settings;
    using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
    using ElsaFen.LibVisual.Wpf.BusinessEntities;
    using ElsaFen.LibVisual.Wpf.Interfaces;

    /// <summary>
    /// What the update check found (a newer program, newer firmware for the sensors, or nothing)
    /// and the interval of the automatic check, which Ok saves to the options. The call action
    /// given runs when the dialog has closed.
    /// </summary>
    public class CheckForUpdateViewModel : ViewModelBase, ICheckForUpdateViewModel
    {
        private readonly Action callAction;
        private CheckForUpdatesOptions options;
        private ICommand okCommand;
        private ICommand cancelCommand;
        private ICommand helpCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckForUpdateViewModel" /> class.
        /// </summary>
        /// <param name="callAction">Runs when the dialog has closed, or null.</param>
        public CheckForUpdateViewModel(Action callAction = null)
        {
            this.callAction = callAction;
            this.ColumnWidth = new DevicesListViewColumnWidthContainer();
            this.UpdateDevices = new ObservableCollection<DeviceInformation>();
            this.Intervals = new List<OptionUpdateIntervalCombo>();
            foreach (CheckForUpdatesInterval interval in Enum.GetValues(typeof(CheckForUpdatesInterval)))
            {
                this.Intervals.Add(new OptionUpdateIntervalCombo { Interval = interval, Name = StringResourceHelper.GetResourceString(interval) });
            }
        }

        /// <inheritdoc />
        public event EventHandler CloseViewModel;

        /// <inheritdoc />
        public string WindowName { get; set; }

        /// <summary>
        /// Gets or sets the update options of the settings; setting them selects their interval.
        /// </summary>
        public CheckForUpdatesOptions Options
        {
            get => this.options;
            set
            {
                this.options = value;
                this.SelectedInterval = value == null ? null : this.Intervals.Find(i => i.Interval == value.CheckForUpdates);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the update server could be reached.
        /// </summary>
        public bool ConnectionEstablish { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a newer program was found.
        /// </summary>
        public bool ApplicationUpdateFound { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether newer firmware was found for a sensor.
        /// </summary>
        public bool FirmwareUpdateFound { get; set; }

        /// <summary>
        /// Gets a value indicating whether a newer program or firmware was found.
        /// </summary>
        public bool HasUpdate => this.ApplicationUpdateFound || this.FirmwareUpdateFound;

        /// <summary>
        /// Gets or sets where the newer program can be downloaded.
        /// </summary>
        public string DownloadPathApplication { get; set; }

        /// <summary>
        /// Gets or sets where the newer firmware can be downloaded.
        /// </summary>
        public string DownloadPathFirmware { get; set; }

        /// <inheritdoc />
        public Version ApplicationVersion { get; set; }

        /// <inheritdoc />
        public string ApplicationName => ProductManager.Instance.ApplicationName;

        /// <inheritdoc />
        public Version FirmwareVersion { get; set; }

        /// <inheritdoc />
        public ObservableCollection<DeviceInformation> UpdateDevices { get; }

        /// <inheritdoc />
        public DevicesListViewColumnWidthContainer ColumnWidth { get; set; }

        /// <inheritdoc />
        public List<OptionUpdateIntervalCombo> Intervals { get; set; }

        /// <inheritdoc />
        public OptionUpdateIntervalCombo SelectedInterval { get; set; }

        /// <inheritdoc />
        public ICommand OkCommand => this.okCommand ?? (this.okCommand = new RelayCommand(() =>
        {
            if (this.Options != null && this.SelectedInterval != null)
            {
                this.Options.CheckForUpdates = this.SelectedInterval.Interval;
            }

            this.CloseViewModel?.Invoke(this, new EventArgs<bool>(true));
        }));

        /// <inheritdoc />
        public ICommand CancelCommand => this.cancelCommand ?? (this.cancelCommand = new RelayCommand(() => this.CloseViewModel?.Invoke(this, new EventArgs<bool>(false))));

        /// <inheritdoc />
        public ICommand HelpCommand => this.helpCommand ?? (this.helpCommand = new RelayCommand(() => HelpFileManager.Instance.ExecuteHelp(this, EventArgs.Empty)));

        /// <inheritdoc />
        public void OnModalWindowClosed(object sender, EventArgs e)
        {
            this.callAction?.Invoke();
        }

        /// <inheritdoc />
        public void OnModalWindowClosing(object sender, CancelEventArgs e)
        {
        }
    }
}

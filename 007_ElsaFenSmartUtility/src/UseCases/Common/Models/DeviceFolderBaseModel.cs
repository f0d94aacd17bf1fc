using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;
using ElsaFen.SmartUtility.UseCases.RescanFolder;

namespace ElsaFen.SmartUtility.UseCases.Common.Models
{
    /// <summary>
    /// Base model for device and folder managing (known from rescan folder and raw data import) - Contains also settings handling  for data directories
    /// </summary>
    public class DeviceFolderBaseModel : BaseModel, IFolderSensorModel
    {
        /// <summary>
        /// Identifies the <see cref="LoadDataDirectories"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LoadDataDirectoriesProperty = DependencyProperty.Register(nameof(LoadDataDirectories), typeof(DirectoryList), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// The load data directory property
        /// </summary>
        public static readonly DependencyProperty LoadDataDirectoryProperty = DependencyProperty.Register(nameof(LoadDataDirectory), typeof(string), typeof(DeviceFolderBaseModel), new PropertyMetadata(null, OnLoadDirectoryChanged));

        /// <summary>
        /// Identifies the <see cref="AlarmColumnWith"/> dependency property.
        /// </summary>
        /// <remarks>
        /// THe column with of the alarm
        /// </remarks>
        public static readonly DependencyProperty AlarmColumnWithProperty = DependencyProperty.Register(nameof(AlarmColumnWith), typeof(double), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="DeleteRawDataAfterSucessImport"/> dependency property.
        /// </summary>
        /// <remarks>
        /// Flag state to control if raw data will be deleted after import
        /// </remarks>
        public static readonly DependencyProperty DeleteRawDataAfterSucessImportProperty = DependencyProperty.Register(nameof(DeleteRawDataAfterSucessImport), typeof(bool), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="DeviceListButtonsAndContextMenuEnabled"/> dependency property.
        /// </summary>
        /// <remarks>
        /// Control state for device list buttons and context command bar - enable or disabled
        /// </remarks>
        public static readonly DependencyProperty DeviceListButtonsAndContextMenuEnabledProperty = DependencyProperty.Register(nameof(DeviceListButtonsAndContextMenuEnabled), typeof(bool), typeof(DeviceFolderBaseModel), new PropertyMetadata(false));

        /// <summary>
        /// Identifies the <see cref="DeviceNameColumnWith"/> dependency property.
        /// </summary>
        /// <remarks>
        /// Defines the with of the device name column
        /// </remarks>
        public static readonly DependencyProperty DeviceNameColumnWithProperty = DependencyProperty.Register(nameof(DeviceNameColumnWith), typeof(double), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="Devices"/> dependency property.
        /// </summary>
        /// <remarks>
        /// Contains the list of device known from selected folder after scanning it
        /// </remarks>
        public static readonly DependencyProperty DevicesProperty = DependencyProperty.Register(nameof(Devices), typeof(SortableObservableCollection<DeviceInformation>), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="FileStatusColumnWith"/> dependency property.
        /// </summary>
        /// <remarks>
        /// The column with of what is shown of the file status - if a data file without device data only, results load_raw_file, for file with smart sensor dump results file and device informations
        /// </remarks>
        public static readonly DependencyProperty FileStatusColumnWithProperty = DependencyProperty.Register(nameof(FileStatusColumnWith), typeof(double), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="FirmwareVersionColumnWith"/> dependency property.
        /// </summary>
        /// <remarks>
        /// The column with of the firmware version
        /// </remarks>
        public static readonly DependencyProperty FirmwareVersionColumnWithProperty = DependencyProperty.Register(nameof(FirmwareVersionColumnWith), typeof(double), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="InvalidDataDirectoryError"/> dependency property.
        /// </summary>
        /// <remarks>
        /// Holds an error for data folder if selected folder is not valid
        /// </remarks>
        public static readonly DependencyProperty InvalidDataDirectoryErrorProperty = DependencyProperty.Register(nameof(InvalidDataDirectoryError), typeof(ErrorObject), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="IpAdressColumnWith"/> dependency property.
        /// </summary>
        /// <remarks>
        /// The column with of the ip address
        /// </remarks>
        public static readonly DependencyProperty IpAdressColumnWithProperty = DependencyProperty.Register(nameof(IpAdressColumnWith), typeof(double), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="LastDownloadDateColumnWith"/> dependency property.
        /// </summary>
        /// <remarks>
        /// Last download date
        /// </remarks>
        public static readonly DependencyProperty LastDownloadDateColumnWithProperty = DependencyProperty.Register(nameof(LastDownloadDateColumnWith), typeof(double), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="SelectedColumnWith"/> dependency property.
        /// </summary>
        /// <remarks>
        /// The column with of the flag that is for state that the file should be converted/show or invalid file e.g
        /// </remarks>
        public static readonly DependencyProperty SelectedColumnWithProperty = DependencyProperty.Register(nameof(SelectedColumnWith), typeof(double), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="SerialNumberColumnWith"/> dependency property.
        /// </summary>
        /// <remarks>
        /// The column with of the serial number containing column
        /// </remarks>
        public static readonly DependencyProperty SerialNumberColumnWithProperty = DependencyProperty.Register(nameof(SerialNumberColumnWith), typeof(double), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="ShowDeleteRawDataAfterSucessImport"/> dependency property.
        /// </summary>
        /// <remarks>
        /// State flag  for visibility that controls if the delete after sucessful import is visible in UI
        /// </remarks>
        public static readonly DependencyProperty ShowDeleteRawDataAfterSucessImportProperty = DependencyProperty.Register(nameof(ShowDeleteRawDataAfterSucessImport), typeof(Visibility), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="StandardDataDirectory"/> dependency property.
        /// </summary>
        /// <remarks>
        /// The standard data folder for this device
        /// </remarks>
        public static readonly DependencyProperty StandardDataDirectoryProperty = DependencyProperty.Register(nameof(StandardDataDirectory), typeof(string), typeof(DeviceFolderBaseModel));

        /// <summary>
        /// Identifies the <see cref="StatusColumnWith"/> dependency property.
        /// </summary>
        /// <remarks>
        /// The column with of the status column
        /// </remarks>
        public static readonly DependencyProperty StatusColumnWithProperty = DependencyProperty.Register(nameof(StatusColumnWith), typeof(double), typeof(DeviceFolderBaseModel));

        protected readonly IRescanFolderHelper RescanFolderHelper;
        protected readonly ISqliteDatabaseFileHelper SqliteDatabaseFileHelper;

        private AddResult _addResult;
        private bool _allowProceedingNonConverted;
        private IConfigurationHelper _configurationHelper;
        private IDeviceInformationService _deviceInformationService;
        private bool _scanDirectory;
        private bool _searchInSubFolders;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the device folder model class.
        /// </summary>
        /// <param name="rescanFolderHelper">The rescan folder helper.</param>
        /// <param name="databaseFileHelper">The database file helper.</param>
        /// <param name="allowHandleNonConverted">if set to <c>true</c> state that proceed non converted file is allowed.</param>
        /// <param name="scanDirectory">if set to <c>true</c> [scan directory after data load.</param>
        /// <param name="searchInSubFolders">if set to <c>true</c> [search in sub folders].</param>
        public DeviceFolderBaseModel(IRescanFolderHelper rescanFolderHelper, ISqliteDatabaseFileHelper databaseFileHelper, bool allowHandleNonConverted = false, bool scanDirectory = true, bool searchInSubFolders = false)
        {
            // ScanDirectory has to be set before LoadDataDirectory below, because the change
            // callback reads it.
            ScanDirectory = scanDirectory;
            AllowProceedingNonConverted = allowHandleNonConverted;
            ShowDeleteRawDataAfterSucessImport = Visibility.Collapsed;
            SearchInSubFolders = searchInSubFolders;
            // NaN means auto width for a WPF grid column, so columns size to their content until
            // the view sets a width.
            AlarmColumnWith = double.NaN;
            SelectedColumnWith = double.NaN;
            DeviceNameColumnWith = double.NaN;
            IpAdressColumnWith = double.NaN;
            SerialNumberColumnWith = double.NaN;
            FirmwareVersionColumnWith = double.NaN;
            LastDownloadDateColumnWith = double.NaN;
            FileStatusColumnWith = double.NaN;
            
            // Devices has to exist before the rescan helper is given it and before
            // LoadDataDirectory is set, because the change callback clears this collection.
            Devices = new SortableObservableCollection<DeviceInformation>();
            // Both services come from the aggregator and must be registered before construction,
            // since ConfigurationHelper is used right below without a null check.
            DeviceInformationService = ServiceAggregator.Get<IDeviceInformationService>();
            ConfigurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
            if (rescanFolderHelper != null)
            {
                RescanFolderHelper = rescanFolderHelper;
                // The helper fills this same collection instance, which is read back in
                // ScanForDevices through SensorInfo.
                RescanFolderHelper.SensorInfo = Devices;
            }
            LoadDataDirectories = ConfigurationHelper.DataDirectories;
            // Setting this can run the change callback, which validates and scans the folder
            // inside the constructor when scanning is on. The database helper is assigned after
            // that.
            LoadDataDirectory = ConfigurationHelper.DataDirectory;
            StandardDataDirectory = ConfigurationHelper.DataDirectory;
            SqliteDatabaseFileHelper = databaseFileHelper;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets reference to external defined delegate that is called if a new communication result should be added to the underlying list of observable UiAdded result list control - 
        /// configure the control in xaml view that the property is bounded to code behind and to address to a observable collection of UiRequestResult that is defined in the defining view contains this control, called AddResult <para />
        /// this is for decoupling the view <-> model and in order to use something that is part of agrégator service out of the view control environment - NOTE: the property must initialized in view
        /// </summary>
        public AddResult AddResult
        {
            get => _addResult;
            set => _addResult = value;
        }

        /// <summary>
        /// Gets or sets the column width of the alarm column
        /// </summary>
        public double AlarmColumnWith
        {
            get => (double)GetValue(AlarmColumnWithProperty);
            set => SetValue(AlarmColumnWithProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user can activate selected sensor with an alarm or the device with missing communication e.g.
        /// </summary>
        /// <value>
        /// <c>true</c> if allowing proceeding non converted is [allow proceeding non converted]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowProceedingNonConverted
        {
            get => _allowProceedingNonConverted;
            set => _allowProceedingNonConverted = value;
        }

        /// <summary>
        /// Gets or sets the configuration helper service - for storing and receiving the settings for user - used also here to store the lastselected import folder - is also set for models using this base e.g. RescanFolderModel
        /// </summary>
        public IConfigurationHelper ConfigurationHelper
        {
            get => _configurationHelper;
            set => _configurationHelper = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the raw data file should be deleted after the import has finished.
        /// this is useful if the source of the raw data file is from a USB stick - e.g
        /// </summary>
        /// <value>
        ///   <c>true</c> if delete raw data after sucess import; otherwise, <c>false</c>.
        /// </value>
        public bool DeleteRawDataAfterSucessImport
        {
            get => (bool)GetValue(DeleteRawDataAfterSucessImportProperty);
            set => SetValue(DeleteRawDataAfterSucessImportProperty, value);
        }

        /// <summary>
        /// Gets or sets device information service to have access to the underlying communication and to get all properties from device if they area available in the transport object after device ist reached for it
        /// </summary>
        public IDeviceInformationService DeviceInformationService
        {
            get => _deviceInformationService;
            set => _deviceInformationService = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the buttons and context menu for device are enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if device list buttons and context menu are eneabled; otherwise, <c>false</c>.
        /// </value>
        public bool DeviceListButtonsAndContextMenuEnabled
        {
            get => (bool)GetValue(DeviceListButtonsAndContextMenuEnabledProperty);
            set => SetValue(DeviceListButtonsAndContextMenuEnabledProperty, value);
        }

        /// <summary>
        /// Gets or sets the column width of the device name column
        /// </summary>
        public double DeviceNameColumnWith
        {
            get => (double)GetValue(DeviceNameColumnWithProperty);
            set => SetValue(DeviceNameColumnWithProperty, value);
        }

        /// <summary>
        /// Gets or sets Contains the list of device known from selected folder after scanning it
        /// </summary>
        public SortableObservableCollection<DeviceInformation> Devices
        {
            get => (SortableObservableCollection<DeviceInformation>)GetValue(DevicesProperty);
            set => SetValue(DevicesProperty, value);
        }

        /// <summary>
        /// Gets or sets the column width of the file status - if a data file without device data only, results load_raw_file, for file with smart sensor dump results file and device informations
        /// </summary>
        public double FileStatusColumnWith
        {
            get => (double)GetValue(FileStatusColumnWithProperty);
            set => SetValue(FileStatusColumnWithProperty, value);
        }

        /// <summary>
        /// Gets or sets the column width of the firmware version
        /// </summary>
        public double FirmwareVersionColumnWith
        {
            get => (double)GetValue(FirmwareVersionColumnWithProperty);
            set => SetValue(FirmwareVersionColumnWithProperty, value);
        }

        /// <summary>
        /// Gets or sets Contains information about an error that occurs on data folder change - is actually empty data folder  used now
        /// </summary>
        public ErrorObject InvalidDataDirectoryError
        {
            get => (ErrorObject)GetValue(InvalidDataDirectoryErrorProperty);
            set => SetValue(InvalidDataDirectoryErrorProperty, value);
        }

        /// <summary>
        /// Gets or sets the column width of the device ip address
        /// </summary>
        public double IpAdressColumnWith
        {
            get => (double)GetValue(IpAdressColumnWithProperty);
            set => SetValue(IpAdressColumnWithProperty, value);
        }

        /// <summary>
        /// Gets or sets the column width of the last download date
        /// </summary>
        public double LastDownloadDateColumnWith
        {
            get => (double)GetValue(LastDownloadDateColumnWithProperty);
            set => SetValue(LastDownloadDateColumnWithProperty, value);
        }

        /// <summary>
        /// Gets or sets the known data folders encapsulated in a directory list - manged by view model - no order or deletion process handling on file directory stored in settings
        /// </summary>
        public DirectoryList LoadDataDirectories
        {
            get => (DirectoryList)GetValue(LoadDataDirectoriesProperty);
            set => SetValue(LoadDataDirectoriesProperty, value);
        }

        /// <summary>
        /// Gets or sets selected directory on UI
        /// </summary>
        public string LoadDataDirectory
        {
            get => (string)GetValue(LoadDataDirectoryProperty);
            set => SetValue(LoadDataDirectoryProperty, value);
        }

        /// <summary>
        /// Gets a value indicating whether [scan directory after data load for containing devices if the directory is changed.]
        /// </summary>
        /// <value>
        ///   <c>true</c> if [scan directory]; otherwise, <c>false</c>.
        /// </value>
        public bool ScanDirectory
        {
            get => _scanDirectory;
            protected set => _scanDirectory = value;
        }

        /// <summary>
        /// Gets or sets the column width of the selected state
        /// </summary>
        public double SelectedColumnWith
        {
            get => (double)GetValue(SelectedColumnWithProperty);
            set => SetValue(SelectedColumnWithProperty, value);
        }

        /// <summary>
        /// Gets or sets the column width of the serial number
        /// </summary>
        public double SerialNumberColumnWith
        {
            get => (double)GetValue(SerialNumberColumnWithProperty);
            set => SetValue(SerialNumberColumnWithProperty, value);
        }

        /// <summary>
        /// Gets whether the loadDataDirectory is visible
        /// </summary>
        public virtual Visibility ShowDataDirectoryPicker => Visibility.Collapsed;

        /// <summary>
        /// Gets or sets a value indicating whether [show delete raw data after success import file list this is to hide relvatn controls in ui.].
        /// </summary>
        /// <value>
        /// The show delete raw data after success import file list.
        /// </value>
        public Visibility ShowDeleteRawDataAfterSucessImport
        {
            get => (Visibility)GetValue(ShowDeleteRawDataAfterSucessImportProperty);
            set => SetValue(ShowDeleteRawDataAfterSucessImportProperty, value);
        }

        /// <summary>
        /// Gets or sets the standard data directory as stored in settings view model
        /// </summary>
        public string StandardDataDirectory
        {
            get => (string)GetValue(StandardDataDirectoryProperty);
            set => SetValue(StandardDataDirectoryProperty, value);
        }

        /// <summary>
        /// Gets or sets the column width of the grid status
        /// </summary>
        public double StatusColumnWith
        {
            get => (double)GetValue(StatusColumnWithProperty);
            set => SetValue(StatusColumnWithProperty, value);
        }

        protected bool SearchInSubFolders
        {
            get => _searchInSubFolders;
            set => _searchInSubFolders = value;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Deselects and suppresses proceeding for all devices whose file is neither ready nor failed by communication, unless proceeding non converted is allowed
        /// </summary>
        public void HandleAllowProceedingNonConverted()
        {
            // When proceeding with non-converted files is allowed, selection is left untouched and
            // SuppressProceed is never reset here.
            if (!AllowProceedingNonConverted)
            {
                foreach (DeviceInformation device in Devices)
                {
                    // Only ready files and files with a communication error remain selectable.
                    // Every other status is deselected and also marked so it cannot proceed.
                    if (device.FileStatus != FileStatus.ActualReady && device.FileStatus != FileStatus.ComError)
                    {
                        device.Selected = false;
                        device.SuppressProceed = true;
                    }
                }
            }
        }

        /// <summary>
        /// Invert the list selection state for sensor state proceed
        /// </summary>
        /// <param name="deviceList">Gets the device list after receiving json dumps from sensors a reference to the underlying ObservableCollection of DeviceInformation</param>
        public void InvertSensorSelection(IList deviceList)
        {
            if (deviceList != null)
            {
                foreach (object device in deviceList)
                {
                    // Items that are not DeviceInformation or not in Devices are ignored, so a
                    // list from another source has no effect.
                    if (device is DeviceInformation currentDevice && Devices.Contains(currentDevice))
                    {
                        int index = Devices.IndexOf(currentDevice);
                        // The lock is taken on the passed list, while the null branch below locks
                        // each device instead.
                        lock (deviceList.SyncRoot)
                        {
                            // A device with a system failure always ends up unselected after
                            // inverting, whatever its previous state.
                            Devices[index].Selected = !Devices[index].Selected && !Devices[index].SystemFailure;
                        }
                    }
                }
            }
            else
            {
                foreach (DeviceInformation deviceInformation in Devices)
                {
                    lock (deviceInformation.SyncRoot)
                    {
                        deviceInformation.Selected = !deviceInformation.Selected && !deviceInformation.SystemFailure;
                    }
                }
            }

            // Runs after inverting so that files not allowed to proceed are deselected again.
            HandleAllowProceedingNonConverted();
        }

        /// <summary>
        /// Determines whether the set data directory is a valid data folder or not.
        /// </summary>
        /// <returns>
        /// true if valid folder etc., false if folder not exists or is not valid
        /// </returns>
        public bool IsValidDataFolder()
        {
            InvalidDataDirectoryError = null;
            // With a null or empty folder the result is false even without a helper. With a path
            // but no helper, any non-empty path counts as valid.
            bool result = !string.IsNullOrEmpty(LoadDataDirectory);
            // The message is never filled, so a failed check always reports the empty-folder hint.
            string message = string.Empty;
            if (result && RescanFolderHelper != null)
            {
                // The check depends on the mode. Subfolder search needs a data directory, while
                // the flat mode needs a database in the folder itself.
                result = SearchInSubFolders ? RescanFolderHelper.CheckSelectedDirectoryIsDataDirectory(LoadDataDirectory) : RescanFolderHelper.CheckForDatabase(LoadDataDirectory);
            }

            InvalidDataDirectoryError = result ? null : !string.IsNullOrEmpty(message) ? new ErrorObject(message) : new ErrorObject(Strings.HintEmptyDataFolder);

            return result;
        }

        /// <summary>
        /// Determines whether [is valid load data directory] [the load data directory].
        /// </summary>
        /// <returns> true if valid directory, false if not or does not exists</returns>
        public virtual bool IsValidLoadDataDirectory()
        {
            return IsValidDataFolder();
        }

        /// <summary>
        /// Resets the error provider if directory selection occurs etc
        /// </summary>
        public virtual void ResetErrorProvider()
        {
            InvalidDataDirectoryError = null;
        }

        /// <summary>
        /// Stores all relevant settings associated to device list e.g. and load data directory for raw data import  etc
        /// </summary>
        /// <returns>True if successful else false if nothing could be stored</returns>
        public override bool Save()
        {
            // Directories are saved before the null check, so they are stored even when this
            // method returns false.
            ConfigurationHelper.SaveDataDirectories(LoadDataDirectories, false);
            if (Devices == null || SelectedDevices == null)
            {
                return false;
            }

            // SelectedDevices is rebuilt from the Selected flags on each save, so earlier entries
            // that are no longer selected are dropped.
            SelectedDevices.Clear();
            foreach (DeviceInformation device in Devices)
            {
                if (device.Selected)
                {
                    SelectedDevices.Add(device);
                }
            }

            return base.Save();
        }

        /// <summary>
        /// Scans the load_raw_data folder for configured or selected device 
        /// </summary>
        public void ScanFolderForDevices()
        {
            ScanForDevices();
            // Buttons and the context menu are enabled only when the scan found at least one
            // device.
            DeviceListButtonsAndContextMenuEnabled = Devices != null && Devices.Count > 0;
        }

        /// <summary>
        /// Selects all is a method to select all known sensors
        /// </summary>
        public void SelectAllSensors()
        {
            foreach (DeviceInformation deviceInformation in Devices)
            {
                deviceInformation.Selected = !deviceInformation.SystemFailure;
            }
        }

        /// <summary>
        /// Selects any alarm sensor - this means all sensors in alarm state active (Main and other alarm)
        /// </summary>
        public void SelectAnyAlarm()
        {
            // Clearing first makes the alarm selection exclusive: devices selected earlier that
            // have no alarm end up unselected.
            SelectNoneSensors();
            foreach (DeviceInformation deviceInformation in Devices)
            {
                AlarmStatus state = deviceInformation.Alarmstate;
                // Both alarm states count, while SelectMainAlarm accepts MainAlarm only.
                if (state is AlarmStatus.PreAlarm or AlarmStatus.MainAlarm)
                {
                    deviceInformation.Selected = !deviceInformation.SystemFailure;
                }
            }

            HandleAllowProceedingNonConverted();
        }

        /// <summary>
        /// Selects the main alarm only - not any other set alarm
        /// </summary>
        public void SelectMainAlarm()
        {
            SelectNoneSensors();
            foreach (DeviceInformation deviceInformation in Devices)
            {
                if (deviceInformation.Alarmstate == AlarmStatus.MainAlarm)
                {
                    deviceInformation.Selected = !deviceInformation.SystemFailure;
                }
            }

            HandleAllowProceedingNonConverted();
        }

        /// <summary>
        /// Selects none is a method to deselect all known sensors
        /// </summary>
        public void SelectNoneSensors()
        {
            foreach (DeviceInformation deviceInformation in Devices)
            {
                deviceInformation.Selected = false;
            }
        }
        #endregion

        #region DoIt actions

        /// <summary>
        /// Adds a communication result to the underlying result observable collection of type UiAddedResult to view
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="success">The success.</param>
        /// <param name="message">The message.</param>
        protected void AddCommunicationResult(DeviceInformation device, bool success, string message)
        {
            // Without a delegate the result is silently dropped, so the view must set AddResult
            // before any communication result is reported.
            if (AddResult == null)
            {
                return;
            }

            UiResult result = new UiResult
            {
                IpAdress   = device.Address,
                SerialNumber = device.SerialNumber,
                DeviceName = device.Name,
                Message    = message,
                ResultState = success ? ActionResultIcon.IconGreen : ActionResultIcon.IconRed,
                ResultStateImage = ImageResourceHelper.GetImageAsSource(success ? ImageResourceHelper.GreenPoint16x16ResourceName() : ImageResourceHelper.RedPoint16x16ResourceName()),
                ToolTipText = message
            };
            // The delegate is called on the current thread, so a view collection bound to it must
            // accept changes from that thread.
            AddResult.Invoke(result);
        }

        /// <summary>
        /// Adds the device to the list and sets it to Selected only if it is the first device inside (not multiple) this can be overridden by descendant classes
        /// </summary>
        /// <param name="device">The device.</param>
        protected virtual void CanAddDotDeviceList(DeviceInformation device)
        {
            Devices.Add(device);
            // Only a single device gets auto-selected. With two or more, everything, including the
            // first one, is deselected on each add. The list therefore ends with nothing selected
            // whenever more than one device is added.
            if (Devices.Count == 1)
            {
                // A lone entry that failed, is unselected and carries the error serial number
                // stays unselected so it cannot be proceeded with.
                if (device.SystemFailure && !device.Selected && device.SerialNumber == Strings.Error)
                {
                    return;
                }

                device.Selected = true;
                return;
            }

            foreach (DeviceInformation deviceInformation in Devices)
            {
                deviceInformation.Selected = false;
            }
        }

        /// <summary>
        /// Disables the underlying udp communication
        /// </summary>
        protected void DisableUpdCommunication()
        {
            // UDP stays off until EnableUpdCommunication reloads the service settings.
            ServiceAggregator.Get<IUdpCommunicatorService>().DisableUdp();
        }

        /// <summary>
        /// Enables the udp communication
        /// </summary>
        protected void EnableUpdCommunication()
        {
            ServiceAggregator.Get<IUdpCommunicatorService>().ReloadServiceSettings();
        }

        /// <summary>
        /// Scan the load_raw_data folder for device files*.raw.dmp and add them to ObservableCollection Devices property - must be coded insert into Dispatcher
        /// </summary>
        protected void ScanForDevices()
        {
            // Without a rescan helper the scan does nothing and the existing Devices collection is
            // kept.
            if (RescanFolderHelper == null)
            {
                return;
            }

            // With subfolder search, files are read first and then the folder files again using
            // the selected database from settings. Without it, no database name is passed.
            if (SearchInSubFolders)
            {
                RescanFolderHelper.GetSensorsFromFiles(LoadDataDirectory);
                // GetContent may give null, and the null-conditional passes null as the database
                // in that case.
                DatabaseSettingsContent databaseSettings = ConfigurationHelper.GetContent(new DatabaseSettingsContent());
                RescanFolderHelper.GetSensorsFromFolderFiles(LoadDataDirectory, databaseSettings?.SelectedDatabase);
            }
            else
            {
                RescanFolderHelper.GetSensorsFromFolderFiles(LoadDataDirectory, null);
            }

            // A new collection is assigned instead of clearing the old one, so bindings see a
            // property change. RescanFolderHelper.SensorInfo still refers to the collection given
            // in the constructor and is read from below, not from Devices.
            Devices = new SortableObservableCollection<DeviceInformation>();
            if (RescanFolderHelper.SensorInfo == null)
            {
                return;
            }

            // Only an exact RescanFolderModel groups files by DevicePath; derived types and other
            // models get an empty map, so the skip test below never matches and every entry is
            // added.
            Dictionary<string, DeviceInformation> addresses = new Dictionary<string, DeviceInformation>();
            if (GetType() == typeof(RescanFolderModel))
            {
                foreach (DeviceInformation deviceInformation in RescanFolderHelper.SensorInfo)
                {
                    // The first entry seen for a path is kept and counts the extra ones. For
                    // example, three entries with the same path leave the first with DeviceCount
                    // 2.
                    if (addresses.ContainsKey(deviceInformation.DevicePath))
                    {
                        addresses[deviceInformation.DevicePath].DeviceCount++;
                        continue;
                    }

                    addresses.Add(deviceInformation.DevicePath, deviceInformation);
                }
            }

            foreach (DeviceInformation device in RescanFolderHelper.SensorInfo)
            {
                // Later entries on a known path are dropped only when their serial number differs
                // from the kept one. An entry with the same serial number passes and is added as
                // well.
                if (addresses.ContainsKey(device.DevicePath) && addresses[device.DevicePath].SerialNumber != device.SerialNumber)
                {
                    continue;
                }

                // Known device data overrides the address always, but the name only when the file
                // gave none.
                DeviceInformation origin = DeviceInformationService.GetDeviceSpecificInformation(device.SerialNumber);
                if (origin != null)
                {
                    device.Address = origin.Address;
                    if (string.IsNullOrWhiteSpace(device.Name))
                    {
                        device.Name = origin.Name;
                    }
                }

                // A grouped device gets its name formatted with the extra count, so the shown name
                // carries how many other files share its path.
                if (device.DeviceCount > 0)
                {
                    device.Name = string.Format(Strings.NumberOfDevices, device.Name, device.DeviceCount);
                }

                // The order here matters: the name must be final before the device is added,
                // because the add step may change selection from the list size.
                CanAddDotDeviceList(device);
            }
        }

        #endregion

        #region Private methods
        private static void OnLoadDirectoryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DeviceFolderBaseModel viewModel = (DeviceFolderBaseModel)d;
            if (!viewModel.ScanDirectory)
            {
                return;
            }

            if (e.NewValue != null && !string.IsNullOrWhiteSpace(e.NewValue.ToString()))
            {
                viewModel.Devices.Clear();
                viewModel.InvalidDataDirectoryError = null;
                if (viewModel.IsValidDataFolder())
                {
                    viewModel.ScanFolderForDevices();
                    viewModel.SelectAllSensors();
                    viewModel.HandleAllowProceedingNonConverted();
                }
            }
        }

        #endregion
    }
}

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Communication.Basics.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using ElsaFen.SmartUtility.UseCases.Common.Models;

namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
    /// <summary>
    ///     Description of OptionPageCommunicationSettingsViewModel.
    /// </summary>
    public class OptionPageCommunicationSettingsModel : BaseModel, IOptionPageCommunicationSettingsModel, IOptionPageSettingsModelCommon
    {
        #region const

        /// <summary>
        /// These six up-down properties are registered without metadata, so each starts as null and
        /// has no change callback; the wrappers below only forward to GetValue and SetValue, and
        /// InitializeData fills all six.
        /// </summary>
        public static readonly DependencyProperty UdpPortSearchSensorProperty
            = DependencyProperty.Register("UdpPortSearchSensor", typeof(SiamIntegerUpDownValueObject),
                                          typeof(OptionPageCommunicationSettingsModel)
            );

        public static readonly DependencyProperty UdpPortConfigureSensorProperty
            = DependencyProperty.Register("UdpPortConfigureSensor", typeof(SiamIntegerUpDownValueObject),
                                          typeof(OptionPageCommunicationSettingsModel)
            );

        public static readonly DependencyProperty SearchIntervalProperty
            = DependencyProperty.Register("SearchInterval", typeof(SiamIntegerUpDownValueObject),
                                          typeof(OptionPageCommunicationSettingsModel)
            );

        public static readonly DependencyProperty MaxParallelDataDownloadsProperty
            = DependencyProperty.Register("MaxParallelDataDownloads", typeof(SiamIntegerUpDownValueObject),
                                          typeof(OptionPageCommunicationSettingsModel)
            );

        public static readonly DependencyProperty MaxParallelConfigUpDownloadsProperty
            = DependencyProperty.Register("MaxParallelConfigUpDownloads", typeof(SiamIntegerUpDownValueObject),
                                          typeof(OptionPageCommunicationSettingsModel)
            );

        public static readonly DependencyProperty MaxParallelFirmwareUploadProperty
            = DependencyProperty.Register("MaxParallelFirmwareUpload", typeof(SiamIntegerUpDownValueObject),
                                          typeof(OptionPageCommunicationSettingsModel)
            );

        /// <summary>
        /// Both collection properties default to null; their getters further down create and store
        /// an empty collection on first read.
        /// </summary>
        public static readonly DependencyProperty DeviceListProperty
            = DependencyProperty.Register("DeviceList", typeof(ConcurrentBag<DeviceInformation>),
                                          typeof(OptionPageCommunicationSettingsModel)
            );

        public static readonly DependencyProperty DevicesProperty
            = DependencyProperty.Register("Devices", typeof(SortableObservableCollection<DeviceInformation>),
                                          typeof(OptionPageCommunicationSettingsModel)
            );

        #endregion const

        #region private

        /// <summary>
        /// Devices that any earlier search of this model has added to Devices. AddSearchResult
        /// checks it so that overlapping searches don't add a device twice. Nothing in this class
        /// clears it, and OnSaveDevices leaves entries here after taking them out of Devices.
        /// </summary>
        private readonly List<DeviceInformation> alreadyFoundList = new List<DeviceInformation>();
        /// <summary>
        /// One entry per search-range block, parallel to the blocks in Contents. It holds the
        /// SearchRangeOptions the block was loaded from in LoadChildren or last written as by Save,
        /// or null for a block added by CreateChildren and not yet saved. Save uses it to replace
        /// the stored range instead of adding a second copy.
        /// </summary>
        private readonly List<SearchRangeOptions> savedRanges = new List<SearchRangeOptions>();
        /// <summary>
        /// Holds the progress service of the most recent search; only OnSearchDevices assigns it.
        /// </summary>
        private IMultipleProgressService progressService;
        private IDeviceInformationService getDeviceInfoService;
        /// <summary>
        /// Set by Save when the query port, configure port or search interval differs from the
        /// stored value, and read by AfterSave. Save resets it first, so it reflects only the
        /// latest Save.
        /// </summary>
        private bool udpOptionsWereChanged;
        private ISmartCheckFinder smartCheckFinder;

        /// <summary>
        ///     The model for data.
        /// </summary>
        private ICommunicationSettings communicationSettings;

        private IUdpCommunicationOptions udpCommunicationOptions;

        /// <summary>
        /// Null until the constructor assigns it; until then the InternalSettings getter falls back
        /// to Settings.Instance.
        /// </summary>
        private ISettings internalSettings;

        #endregion private

        public OptionPageCommunicationSettingsModel(ISettings settings)
        {
            // InitializeData runs before the settings argument is stored and loads the up-down
            // values through the CommunicationSettings and UdpCommunicationOptions getters, which
            // read Settings.Instance; only the column widths below come from the argument.
            this.InitializeData();
            this.InternalSettings = settings;

            // The eight list-view widths live in one array in the order alarm, selected, device
            // name, serial number, IP address, firmware version, last download date, status; Save
            // writes them back in that same order.
            var settingsAnalyseOptions        = this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings;
            var listViewColumnWidths          = settingsAnalyseOptions.ListViewColumnWidthsDouble;
            // Any other length, an empty array included, is treated as unusable. Four widths
            // become NaN, the serial number, firmware, download date and status widths keep their
            // default of 0, and the method returns before ShowDeviceList is set.
            if (listViewColumnWidths.Length != 8)
            {
                this.AlarmColumnWidth            = Double.NaN;
                this.SelectedColumnWidth         = Double.NaN;
                this.DeviceNameColumnWidth       = Double.NaN;
                this.IpadressColumnWidth         = Double.NaN;
                return;
            }

            this.AlarmColumnWidth            = listViewColumnWidths[0];
            this.SelectedColumnWidth         = listViewColumnWidths[1];
            this.DeviceNameColumnWidth       = listViewColumnWidths[2];
            this.SerialNumberColumnWidth     = listViewColumnWidths[3];
            this.IpadressColumnWidth         = listViewColumnWidths[4];
            this.FirmwareVersionColumnWidth  = listViewColumnWidths[5];
            this.LastDownloadDateColumnWidth = listViewColumnWidths[6];
            this.StatusColumnWidth           = listViewColumnWidths[7];

            // Reached only when all eight widths were restored.
            this.ShowDeviceList = false;
        }

        #region property

        /// <summary>
        ///     Gets and sets ObservableCollection .
        /// </summary>
        public ObservableCollection<System.Windows.Controls.ItemsControl> ChildrenList { get; set; }

        /// <summary>
        ///     Gets and sets double value .
        /// </summary>
        public double SerialNumberColumnWidth { get; set; }

        /// <summary>
        ///     Gets and sets double value .
        /// </summary>
        public double FirmwareVersionColumnWidth { get; set; }

        /// <summary>
        ///     Gets and sets double value .
        /// </summary>
        public double LastDownloadDateColumnWidth { get; set; }

        /// <summary>
        ///     Gets and sets double value .
        /// </summary>
        public double StatusColumnWidth { get; set; }

        /// <summary>
        ///     Gets and sets ObservableCollection .
        /// </summary>
        public ObservableCollection<bool> UseDefaultUsernamePassword
        {
            // Created on first read, so callers never get null. It holds one flag per search-range
            // block at position blockStart / 10, e.g. the block starting at Contents[20] uses flag
            // 2, and each block's CheckBox binds to it TwoWay.
            get { return this.useDefaultUsernamePassword ?? (this.useDefaultUsernamePassword = new ObservableCollection<bool>()); }
            set
            {
                this.useDefaultUsernamePassword = value;
                this.RaisePropertyChanged(nameof(this.UseDefaultUsernamePassword));
            }
        }

        /// <summary>
        ///     Gets and sets List .
        /// </summary>
        public List<string> Contents
        {
            // Flat store of all search-range blocks, ten strings each: offsets 0 to 3 are the
            // start-address parts, 4 to 7 the end-address parts, 8 the username and 9 the
            // password. The third block, for instance, occupies indexes 20 to 29 and its username
            // is Contents[28]. Each block's XAML binds TwoWay to these fixed indexes, so entries
            // must not be inserted or removed in the middle; RemoveChildren blanks a block
            // instead.
            get { return this.contents ?? (this.contents = new List<string>()); }
            set
            {
                this.contents = value;
                this.RaisePropertyChanged(nameof(this.Contents));
            }
        }

        /// <summary>
        ///     Gets and sets bool .
        /// </summary>
        public bool ShowDeviceList
        {
            // AddSearchResult sets this to true after a non-empty search result; the constructor
            // sets it to false once the column widths are restored.
            get { return this.showDeviceList; }
            set
            {
                this.showDeviceList = value;
                this.RaisePropertyChanged(nameof(this.ShowDeviceList));
            }
        }

        private List<string>                            contents;
        private double                                  alarmColumnWith;
        private double                                  selectedColumnWith;
        private double                                  deviceNameColumnWith;
        private double                                  ipadressColumnWith;
        private bool                                    showDeviceList;
        private ObservableCollection<bool>              useDefaultUsernamePassword;

        /// <summary>
        ///     Gets and sets double value .
        /// </summary>
        public double AlarmColumnWidth
        {
            get { return this.alarmColumnWith; }
            set
            {
                this.alarmColumnWith = value;
                this.RaisePropertyChanged(nameof(this.AlarmColumnWidth));
            }
        }

        /// <summary>
        ///     Gets and sets double value .
        /// </summary>
        public double SelectedColumnWidth
        {
            get { return this.selectedColumnWith; }
            set
            {
                this.selectedColumnWith = value;
                this.RaisePropertyChanged(nameof(this.SelectedColumnWidth));
            }
        }

        /// <summary>
        ///     Gets and sets double value .
        /// </summary>
        public double DeviceNameColumnWidth
        {
            get { return this.deviceNameColumnWith; }
            set
            {
                this.deviceNameColumnWith = value;
                this.RaisePropertyChanged(nameof(this.DeviceNameColumnWidth));
            }
        }

        /// <summary>
        ///     Gets and sets double value .
        /// </summary>
        public double IpadressColumnWidth
        {
            get { return this.ipadressColumnWith; }
            set
            {
                this.ipadressColumnWith = value;
                this.RaisePropertyChanged(nameof(this.IpadressColumnWidth));
            }
        }

        /// <summary>
        ///     Gets and sets settings .
        /// </summary>
        public ISettings InternalSettings
        {
            // With no settings assigned, every use of InternalSettings reads the shared
            // Settings.Instance.
            get { return this.internalSettings ?? Settings.Instance; }
            set { this.internalSettings = value; }
        }

        /// <summary>
        ///     Gets and sets searcher helper .
        /// </summary>
        public ISmartCheckFinder SmartCheckFinder
        {
            // A default finder is created on first use; a value set here replaces the instance
            // that SearchDevices calls.
            get { return this.smartCheckFinder ?? (this.smartCheckFinder = new SmartCheckFinder()); }
            set { this.smartCheckFinder = value; }
        }

        /// <summary>
        ///     Gets and sets SiamIntegerUpDownValueObject .
        /// </summary>
        public SiamIntegerUpDownValueObject UdpPortSearchSensor
        {
            get { return (SiamIntegerUpDownValueObject)GetValue(UdpPortSearchSensorProperty); }
            set { this.SetValue(UdpPortSearchSensorProperty, value); }
        }

        /// <summary>
        ///     Gets and sets udp port config sensor .
        /// </summary>
        public SiamIntegerUpDownValueObject UdpPortConfigureSensor
        {
            get { return (SiamIntegerUpDownValueObject)GetValue(UdpPortConfigureSensorProperty); }
            set { this.SetValue(UdpPortConfigureSensorProperty, value); }
        }

        /// <summary>
        ///     Gets and sets search interval .
        /// </summary>
        public SiamIntegerUpDownValueObject SearchInterval
        {
            get { return (SiamIntegerUpDownValueObject)GetValue(SearchIntervalProperty); }
            set { this.SetValue(SearchIntervalProperty, value); }
        }

        /// <summary>
        ///     Gets and sets max data downloads .
        /// </summary>
        public SiamIntegerUpDownValueObject MaxParallelDataDownloads
        {
            get { return (SiamIntegerUpDownValueObject)GetValue(MaxParallelDataDownloadsProperty); }

            set { this.SetValue(MaxParallelDataDownloadsProperty, value); }
        }

        /// <summary>
        ///     Gets and sets max parallel downloads .
        /// </summary>
        public SiamIntegerUpDownValueObject MaxParallelConfigUpDownloads
        {
            get { return (SiamIntegerUpDownValueObject)GetValue(MaxParallelConfigUpDownloadsProperty); }
            set { this.SetValue(MaxParallelConfigUpDownloadsProperty, value); }
        }

        /// <summary>
        ///     Gets and sets firmware upload .
        /// </summary>
        public SiamIntegerUpDownValueObject MaxParallelFirmwareUpload
        {
            get { return (SiamIntegerUpDownValueObject)GetValue(MaxParallelFirmwareUploadProperty); }
            set { this.SetValue(MaxParallelFirmwareUploadProperty, value); }
        }

        /// <summary>
        ///     Gets and sets the smart communication settings
        /// </summary>
        public ICommunicationSettings CommunicationSettings
        {
            // On first read the shared Settings.Instance communication settings are cached here.
            // Assigning a new source re-runs InitializeData at once, which replaces all six
            // up-down objects, so any unsaved edits in them are discarded.
            get { return this.communicationSettings ?? (this.communicationSettings = Settings.Instance.Proto.CommunicationSettings); }
            internal set
            {
                this.communicationSettings = value;
                this.InitializeData();
            }
        }

        /// <summary>
        ///     Gets and sets the udp communication settings.
        /// </summary>
        [CLSCompliant(false)]
        public IUdpCommunicationOptions UdpCommunicationOptions
        {
            // Cached and re-initialized the same way as CommunicationSettings. Save writes the
            // ports and interval into whatever object this returns, and the two port checks at the
            // end compare against it.
            get { return this.udpCommunicationOptions ?? (this.udpCommunicationOptions = Settings.Instance.Proto.UdpCommunicationOptions); }
            internal set
            {
                this.udpCommunicationOptions = value;
                this.InitializeData();
            }
        }

        /// <summary>
        ///     Gets and sets ConcurrentBag .
        /// </summary>
        public ConcurrentBag<DeviceInformation> DeviceList
        {
            // While the dependency property is still null, the assignment inside the getter stores
            // a new bag through the setter and returns it, so later reads get the same instance.
            get { return (ConcurrentBag<DeviceInformation>)GetValue(DeviceListProperty) ?? (this.DeviceList = new ConcurrentBag<DeviceInformation>()); }
            set { this.SetValue(DeviceListProperty, value); }
        }

        /// <summary>
        ///     Gets and sets SortableObservableCollection DeviceInformation .
        /// </summary>
        public SortableObservableCollection<DeviceInformation> Devices
        {
            // Created lazily like DeviceList. Because this is a dependency property, reads and
            // writes must happen on the dispatcher thread, which is why SearchDevices passes its
            // result to AddSearchResult through the Dispatcher.
            get { return (SortableObservableCollection<DeviceInformation>)GetValue(DevicesProperty) ?? (this.Devices = new SortableObservableCollection<DeviceInformation>()); }
            set { this.SetValue(DevicesProperty, value); }
        }

        /// <summary>
        ///     Gets and sets device infomrmation service
        /// </summary>
        public IDeviceInformationService DeviceInformationService
        {
            // Resolved from ServiceAggregator on first use and cached; AddSearchResult uses it to
            // skip devices that are already known. OnSaveDevices fetches its own instance from the
            // aggregator rather than using this property.
            get { return this.getDeviceInfoService ?? (this.getDeviceInfoService = ServiceAggregator.Get<IDeviceInformationService>()); }
            set { this.getDeviceInfoService = value; }
        }

        #endregion property

        #region public function

        /// <summary>
        ///     Initializes the SiamIntegerUpDownValueObject property .
        /// </summary>
        public void InitializeData()
        {
            // Each call builds new up-down objects instead of updating the old ones, so any
            // ErrorObject that IsValid set on them is gone afterwards. Limits: config up/downloads
            // 1 to 30, data downloads 1 to 20, firmware uploads 1 to 30.
            this.MaxParallelConfigUpDownloads = new SiamIntegerUpDownValueObject()
            {
                Value   = this.CommunicationSettings.MaxParallelConfigUpDownload,
                Minimum = 1,
                Maximum = 30
            };

            this.MaxParallelDataDownloads = new SiamIntegerUpDownValueObject()
            {
                Value   = this.CommunicationSettings.MaxParallelDataDownloads,
                Minimum = 1,
                Maximum = 20
            };

            this.MaxParallelFirmwareUpload = new SiamIntegerUpDownValueObject()
            {
                Value   = this.CommunicationSettings.MaxParallelFirmwareUpload,
                Minimum = 1,
                Maximum = 30
            };

            // A null port shows as 0. Both ports are limited to 1024 to 65535, a range that also
            // lies inside what Convert.ToUInt16 in Save accepts.
            this.UdpPortSearchSensor = new SiamIntegerUpDownValueObject()
            {
                Value   = this.UdpCommunicationOptions.QueryListenPort ?? this.UdpCommunicationOptions.QueryListenPort ?? 0,
                Minimum = 1024,
                Maximum = 65535
            };

            this.UdpPortConfigureSensor = new SiamIntegerUpDownValueObject()
            {
                Value   = this.UdpCommunicationOptions.ConfigureListenPort ?? this.UdpCommunicationOptions.ConfigureListenPort ?? 0,
                Minimum = 1024,
                Maximum = 65535
            };

            // The settings keep milliseconds and the page shows seconds. Integer division drops
            // the remainder, e.g. 90500 ms shows as 90, and Save writes back 90000. The allowed
            // range is 60 to 3600 seconds.
            this.SearchInterval = new SiamIntegerUpDownValueObject()
            {
                Value   = (this.UdpCommunicationOptions.SearchIntervalMs ?? this.UdpCommunicationOptions.SearchIntervalMs ?? 0) / 1000,
                Minimum = 60,
                Maximum = 3600
            };
        }

        /// <summary>
        ///     Function to check validation.
        /// </summary>
        /// <returns>Return boolean true or false.</returns>
        public bool IsValid()
        {
            // Errors from an earlier call are cleared first for the two ports and the firmware
            // limit. An ErrorObject that is non-null after the two port IsValid calls below keeps
            // the equality and availability checks from overwriting it.
            this.UdpPortSearchSensor.ErrorObject    = null;
            this.UdpPortConfigureSensor.ErrorObject = null;
            this.MaxParallelFirmwareUpload.ErrorObject = null;

            var valSearch   = this.UdpPortSearchSensor.IsValid();
            var valConfig   = this.UdpPortConfigureSensor.IsValid();
            // True when the two ports differ. Two null values compare as equal with lifted
            // nullable ==, so two empty ports also count as a clash.
            var valEqual    = !(this.UdpPortSearchSensor.Value == this.UdpPortConfigureSensor.Value);
            if (this.UdpPortSearchSensor.ErrorObject == null)
            {
                this.UdpPortSearchSensor.ErrorObject = valEqual ? null : new ErrorObject(Strings.ValidateUdpPortsMustBeDifferent);
            }
            if (this.UdpPortConfigureSensor.ErrorObject == null)
            {
                this.UdpPortConfigureSensor.ErrorObject = valEqual ? null : new ErrorObject(Strings.ValidateUdpPortsMustBeDifferent);
            }

            var portsAvaiable = true;
            var sensorAvaiable = true;

            // The availability check runs only for a port that has a value and no error yet, so a
            // range or equality error is shown instead of an availability message. The message
            // gets the port number filled in, e.g. 50000.
            if (this.UdpPortSearchSensor.ErrorObject == null && this.UdpPortSearchSensor.Value != null)
            {
                this.UdpPortSearchSensor.ErrorObject   = this.IsSearchSensorPortUsed(this.UdpPortSearchSensor.Value.Value)
                                                             ? null
                                                             : new ErrorObject(string.Format(Strings.UdpCommunicationErrorPortNotAvailable, this.UdpPortSearchSensor.Value));
                // portsAvaiable is only lowered here. A port skipped above leaves it true, and its
                // failure is carried by valSearch or valEqual instead.
                portsAvaiable            = this.UdpPortSearchSensor.ErrorObject == null;
            }

            if (this.UdpPortConfigureSensor.ErrorObject == null && this.UdpPortConfigureSensor.Value != null)
            {
                this.UdpPortConfigureSensor.ErrorObject   = this.IsConfigureSensorPortUsed(this.UdpPortConfigureSensor.Value.Value)
                                                                ? null
                                                                : new ErrorObject(string.Format(Strings.UdpCommunicationErrorPortNotAvailable, this.UdpPortConfigureSensor.Value));
                sensorAvaiable                  = this.UdpPortConfigureSensor.ErrorObject == null;
            }

            // The remaining values get only their own IsValid. Every result is computed before
            // combining, so each check runs even when an earlier one has already failed.
            var valSearchInt = this.SearchInterval.IsValid();
            var valMaxDownl = this.MaxParallelDataDownloads.IsValid();
            var valConfDownl = this.MaxParallelConfigUpDownloads.IsValid();
            var valFirmDownl = this.MaxParallelFirmwareUpload.IsValid();

            // Valid only when every single check passed. For example, 5000 for both ports makes
            // valEqual false and the whole page invalid, even though each port lies within its
            // range.
            return valSearch && valConfig && valEqual && valSearchInt && valMaxDownl && valConfDownl && valFirmDownl && portsAvaiable && sensorAvaiable;
        }

        /// <summary>
        ///     Function to save values which are described in a xml file/string.
        /// </summary>
        /// <returns>Return true after save.</returns>
        public override bool Save()
        {
            // The flag is reset first so that AfterSave reacts only to differences found in this
            // call. An up-down value that is null leaves its stored setting unchanged.
            this.udpOptionsWereChanged = false;

            if (this.MaxParallelConfigUpDownloads.Value != null)
            {
                this.CommunicationSettings.MaxParallelConfigUpDownload = this.MaxParallelConfigUpDownloads.Value.Value;
            }

            if (this.MaxParallelDataDownloads.Value != null)
            {
                this.CommunicationSettings.MaxParallelDataDownloads = this.MaxParallelDataDownloads.Value.Value;
            }

            if (this.MaxParallelFirmwareUpload.Value != null)
            {
                this.CommunicationSettings.MaxParallelFirmwareUpload = this.MaxParallelFirmwareUpload.Value.Value;
            }

            if (this.UdpPortSearchSensor.Value != null)
            {
                // The stored port is compared before the next line overwrites it, so these two
                // statements must stay in this order. Convert.ToUInt16 throws OverflowException
                // for values outside 0 to 65535.
                this.udpOptionsWereChanged         = this.udpOptionsWereChanged ||
                                                     this.UdpCommunicationOptions.QueryListenPort != Convert.ToUInt16(this.UdpPortSearchSensor.Value.Value);
                this.UdpCommunicationOptions.QueryListenPort = Convert.ToUInt16(this.UdpPortSearchSensor.Value.Value);
            }

            if (this.UdpPortConfigureSensor.Value != null)
            {
                this.udpOptionsWereChanged        = this.udpOptionsWereChanged ||
                                                    this.UdpCommunicationOptions.ConfigureListenPort != Convert.ToUInt16(this.UdpPortConfigureSensor.Value.Value);
                this.UdpCommunicationOptions.ConfigureListenPort = Convert.ToUInt16(this.UdpPortConfigureSensor.Value.Value);
            }

            if (this.SearchInterval.Value != null)
            {
                // Seconds are turned back into milliseconds. With a stored 120500 the page showed
                // 120, so writing 120000 differs from the stored value and counts as a change even
                // when the field was not edited.
                this.udpOptionsWereChanged          = this.udpOptionsWereChanged ||
                                                      this.UdpCommunicationOptions.SearchIntervalMs != this.SearchInterval.Value * 1000;
                this.UdpCommunicationOptions.SearchIntervalMs = this.SearchInterval.Value * 1000;
            }

            // A new settings object replaces the old one, written in the same column order the
            // constructor reads. Widths that were never loaded are written back as NaN or 0.
            this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings = new WelsavoObjectListViewSerializableSettings()
            {
                ListViewColumnWidthsDouble = new []
                {
                    this.AlarmColumnWidth,
                    this.SelectedColumnWidth,
                    this.DeviceNameColumnWidth,
                    this.SerialNumberColumnWidth,
                    this.IpadressColumnWidth,
                    this.FirmwareVersionColumnWidth,
                    this.LastDownloadDateColumnWidth,
                    this.StatusColumnWidth
                }
            };

            // Walks the blocks in Contents; integer division ignores a trailing partial block,
            // e.g. 25 entries give 2 blocks. Block i starts at i * 10 and uses
            // UseDefaultUsernamePassword[i], so the two lists must stay parallel or the indexer
            // throws ArgumentOutOfRangeException.
            var count = this.Contents.Count / 10;
            for (var i = 0; i < count; i++)
            {
                var index = i * 10;
                var ip1   = this.Contents[index] + "." + this.Contents[index + 1] + "." + this.Contents[index + 2] + "." + this.Contents[index + 3];
                var ip2   = this.Contents[index + 4] + "." + this.Contents[index + 5] + "." + this.Contents[index + 6] + "." + this.Contents[index + 7];
                var name  = this.Contents[index + 8];
                var paswd = this.Contents[index + 9];

                var useDefault = this.UseDefaultUsernamePassword[i];

                if ((ip1 != "." || ip2 != ".")
                    ||
                    (name != string.Empty || paswd != string.Empty))
                {
                    var rangeOptions = new SearchRangeOptions
                    {
                        EndIp          = ip2,
                        Password       = paswd,
                        StartIp        = ip1,
                        Username       = name,
                        UseDefaultUserPw = useDefault 
                    };

                    // Duplicate detection here relies on how SearchRangeOptions defines equality.
                    // Saving the same range twice adds it only once. A block replaces the range it
                    // was loaded or last saved from.
                    var savedIndex = i < this.savedRanges.Count && this.savedRanges[i] != null ? this.InternalSettings.Proto.SearchRangeOptions.IndexOf(this.savedRanges[i]) : -1;
                    // savedIndex is -1 for a block whose savedRanges entry is null, or whose
                    // earlier version is no longer in the settings list, for example after
                    // RemoveChildren deleted it. The range is then added unless an equal one is
                    // already stored.
                    if (savedIndex >= 0)
                    {
                        this.InternalSettings.Proto.SearchRangeOptions[savedIndex] = rangeOptions;
                    }
                    else if (!this.InternalSettings.Proto.SearchRangeOptions.Contains(rangeOptions))
                    {
                        this.InternalSettings.Proto.SearchRangeOptions.Add(rangeOptions);
                    }

                    // savedRanges grows only in CreateChildren and LoadChildren, so this guard
                    // matters only when Contents holds more blocks than savedRanges, for example
                    // after Contents was replaced through its setter.
                    if (i < this.savedRanges.Count)
                    {
                        this.savedRanges[i] = rangeOptions;
                    }
                }
            }

            // The result comes from the base class. This method itself only changes the settings
            // objects in memory and, unlike RemoveChildren, never calls InternalSettings.Save.
            return base.Save();
        }

        /// <summary>
        ///     Function to handle happenings after save.
        /// </summary>
        public void AfterSave()
        {
            // Must follow Save, whose flag it reads; with no UDP change nothing is reloaded.
            if (!this.udpOptionsWereChanged)
            {
                return;
            }

            // Each service is reloaded only if it is registered in ServiceAggregator. The direct
            // casts to IDeviceStatusQuery throw InvalidCastException if a registered service does
            // not implement that interface.
            if (ServiceAggregator.Contains<IDeviceStatusService>())
            {
                ((IDeviceStatusQuery)ServiceAggregator.Get<IDeviceStatusService>()).ReloadServiceSettings();
            }

            IUdpCommunicatorService updService = null;
            if (ServiceAggregator.Contains<IUdpCommunicatorService>())
            {
                updService = ServiceAggregator.Get<IUdpCommunicatorService>();
            }

            if (updService != null)
            {
                ((IDeviceStatusQuery)updService).ReloadServiceSettings();
            }
        }

        /// <summary>
        ///     Function to search devices by click search button.
        /// </summary>
        public void OnSearchDevices(object sender)
        {
            // Acts only on a Button inside a Grid whose logical parent is an ItemsControl, the
            // layout that CreateChildren and LoadChildren build; any other sender is ignored.
            if (!(sender is Button button))
            {
                return;
            }

            if (!(VisualTreeHelper.GetParent(button) is Grid parent) || !(parent.Parent is ItemsControl))
            {
                return;
            }

            if (string.IsNullOrEmpty(button.Name))
            {
                return;
            }

            // Button names are "searchbutton" (12 characters) followed by the block's end offset
            // in Contents, so removing 12 characters and subtracting 10 gives the block start:
            // "searchbutton30" yields 30 - 10 = 20, the third block. A suffix that is not a number
            // makes int.Parse throw FormatException.
            var index = int.Parse(new StringBuilder(button.Name).Remove(0, 12).ToString()) - 10;
            // The search starts only when all ten fields are filled, so a username and a password
            // are needed here even when the default-credential box is checked.
            if (string.IsNullOrEmpty(this.Contents[index + 9]) || string.IsNullOrEmpty(this.Contents[index + 8])
               || string.IsNullOrEmpty(this.Contents[index]) || string.IsNullOrEmpty(this.Contents[index + 1])
               || string.IsNullOrEmpty(this.Contents[index + 2]) || string.IsNullOrEmpty(this.Contents[index + 3])
               || string.IsNullOrEmpty(this.Contents[index + 4]) || string.IsNullOrEmpty(this.Contents[index + 5])
               || string.IsNullOrEmpty(this.Contents[index + 6]) || string.IsNullOrEmpty(this.Contents[index + 7]))
            {
                return;
            }

            var ip1String = this.Contents[index] + "." + this.Contents[index + 1] + "." + this.Contents[index + 2] + "." + this.Contents[index + 3];
            var ip2String = this.Contents[index + 4] + "." + this.Contents[index + 5] + "." + this.Contents[index + 6] + "." + this.Contents[index + 7];

            // If either address fails to parse, the method returns silently and no progress is
            // shown. The two addresses are not compared or ordered, so the finder gets them in the
            // order typed.
            IPAddress ip1, ip2;
            try
            {
                ip1 = IPAddress.Parse(ip1String);
                ip2 = IPAddress.Parse(ip2String);
            }
            catch (Exception)
            {
                return;
            }

            // The progress service is fetched again for each search and kept in a field. The
            // argument array's order (start, end, username, password) must match what
            // SearchDevices unpacks, or it returns without searching.
            this.progressService       = ServiceAggregator.Get<IMultipleProgressService>();
            this.progressService.Title = Strings.OptionPageCommunicationSettingsSearchDevicesSearchingDevicesHeader;

            this.progressService.ShowOverAll = false;

            this.progressService.StartProgress(this.progressService.AddProgress(Strings.OptionPageCommunicationSettingsSearchDevicesSearchingDevices
                                                                              , 1
                                                                              , true
                                                                              , this.SearchDevices
                                                                              , new object[] { ip1, ip2, this.Contents[index + 8], this.Contents[index + 9] })
                                             , 100);
        }

        /// <summary>
        ///     Function to save devices by clicking save button.
        /// </summary>
        public void OnSaveDevices()
        {
            // Selected devices are marked as manual sensors and handed to the device information
            // service one by one; unselected devices stay in the list.
            var deviceService = ServiceAggregator.Get<IDeviceInformationService>();
            var savedDevices = new List<DeviceInformation>();

            foreach (var item in this.Devices)
            {
                if (!item.Selected)
                {
                    continue;
                }

                item.ManuallSensor = true;
                deviceService.SetDeviceSpecificInformation(item);
                savedDevices.Add(item);
            }

            // Removal happens in a second loop because changing Devices while the first foreach
            // enumerates it would throw InvalidOperationException. Removed devices stay in
            // alreadyFoundList, so a later search won't add them again.
            foreach (var existing in savedDevices)
            {
                this.Devices.Remove(existing);
            }
        }

        /// <summary>
        ///     Function to remove the contained items.
        /// </summary>
        /// <param name="sender">the buttun to end if object is searched</param>
        /// <param name="list">the listes which contains all items which can be removed</param>
        /// <returns>The List without removed items.</returns>
        public ObservableCollection<System.Windows.Controls.ItemsControl> RemoveChildren(object sender, ObservableCollection<System.Windows.Controls.ItemsControl> list)
        {
            // A null or empty list yields a new empty collection, and neither Contents nor the
            // settings are touched.
            if (list == null || list.Count == 0)
            {
                return new ObservableCollection<System.Windows.Controls.ItemsControl>();
            }

            // newList is the same collection instance as list, so each removal below also changes
            // the caller's collection.
            var newList = list;

            if (!(sender is Button button))
            {
                return newList;
            }

            if (!(VisualTreeHelper.GetParent(button) is Grid parent))
            {
                return newList;
            }

            // The Grid of the clicked button is scanned for the remove button of the same block,
            // so any button in that Grid can be the sender.
            foreach (var child in parent.Children)
            {
                if (!(child is Button children))
                {
                    continue;
                }

                var readbuf = new char[12];
                if (string.IsNullOrEmpty(children.Name))
                {
                    continue;
                }

                // ReadBlock copies at most 12 characters; a shorter name leaves null characters in
                // the rest of the buffer, so the comparison fails and the child is skipped.
                new StringReader(children.Name).ReadBlock(readbuf, 0, 12);
                if (new string(readbuf) != "removebutton")
                {
                    continue;
                }

                // Same name scheme as in OnSearchDevices: "removebutton20" gives 20 - 10 = 10, the
                // second block.
                var index = int.Parse(new StringBuilder(children.Name).Remove(0, 12).ToString()) - 10;

                // Scans the stored ranges from the end and removes only the last one whose start,
                // end, username and password equal the block's current text; the
                // default-credential flag is not compared. If the block was edited since it was
                // stored, nothing matches and nothing is removed.
                for (var i = this.InternalSettings.Proto.SearchRangeOptions.Count - 1; i >= 0; i--)
                {
                    var        item = this.InternalSettings.Proto.SearchRangeOptions[i];
                    var ip1  = this.Contents[index] + "." + this.Contents[index + 1] + "." + this.Contents[index + 2] + "." + this.Contents[index + 3];
                    var ip2  = this.Contents[index + 4] + "." + this.Contents[index + 5] + "." + this.Contents[index + 6] + "." + this.Contents[index + 7];
                    var name = this.Contents[index + 8];
                    var pw   = this.Contents[index + 9];

                    if (!(item.EndIp == ip2 && item.Password == pw && item.StartIp == ip1 && item.Username == name))
                    {
                        continue;
                    }

                    this.InternalSettings.Proto.SearchRangeOptions.RemoveAt(i);
                    break;
                }

                // Unlike the other edits on this page, this change is persisted at once, whether
                // or not a range matched.
                this.InternalSettings.Save();

                // The block's ten slots are blanked rather than removed, so every other block's
                // Contents[n] bindings still point at the right entries. Its flag and savedRanges
                // entry also stay, keeping the lists parallel.
                for (var i = index + 9; i >= index; i--)
                {
                    this.Contents[i] = string.Empty;
                }

                // Only the first remove button found in the Grid is handled.
                break;
            }

            // The row's ItemsControl, the Grid's logical parent, is then dropped from the list. If
            // the Grid has no such parent, the list is returned as it was, while the settings and
            // Contents changes above remain.
            if (!(parent.Parent is ItemsControl temp))
            {
                return newList;
            }

            for (var i = 0; i < newList.Count; i++)
            {
                if (newList[i].Equals(temp))
                {
                    newList.Remove(temp);
                }
            }

            return newList;
        }

        /// <summary>
        ///     Function to create new children items if the Button add is clicked.
        /// </summary>
        /// <param name="list">List with all objects which can be contained.</param>
        /// <returns>A object Collection with contained items.</returns>
        public ObservableCollection<System.Windows.Controls.ItemsControl> CreateChildren(ObservableCollection<System.Windows.Controls.ItemsControl> list)
        {
            // A null or empty list is replaced by a new collection, so callers must use the
            // returned collection rather than the one they passed in.
            if (list == null || list.Count == 0)
            {
                list = new ObservableCollection<System.Windows.Controls.ItemsControl>();
            }

            // This name is used for the new ItemsControl and is also stored in the block's
            // password slot, while the username slot gets "0"; the eight address slots start
            // empty.
            var name = "removebutton" + Guid.NewGuid().ToString("N");
            var uid  = "0";

            for (var i = 0; i < 10; i++)
            {
                if (i == 8)
                {
                    this.Contents.Add(uid);
                }
                else if (i == 9)
                {
                    this.Contents.Add(name);
                }
                else
                {
                    this.Contents.Add(string.Empty);
                }
            }

            // One flag, checked by default, and one null savedRanges entry are appended so all
            // three lists stay aligned. The null tells Save that this block has no stored range to
            // replace.
            this.UseDefaultUsernamePassword.Add(true);
            this.savedRanges.Add(null);

            var itemscontrol = new ItemsControl()
            {
                Name = name
            };

            // Indexes use Contents.Count after the ten new entries were added, so Count - 10 to
            // Count - 1 address this block and the button suffix is Count itself. With 20 entries,
            // the fields bind Contents[10] to Contents[19], the check box binds
            // UseDefaultUsernamePassword[1], and the buttons are named searchbutton20 and
            // removebutton20.
            var xaml = $"<Grid xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\""
                       + "  xmlns:BehaviorsBinding=\"clr-namespace:ElsaFen.SmartUtility.UseCases.Common.BehaviorsBinding\""
                       + "  xmlns:WELSAVO=\"clr-namespace:ElsaFen.SmartUtility.UseCases.Options.Views.ProductivityOptions\" Name = \"csfdv14rfv\">"
                       + $"    <TextBox Name=\"Content_{this.Contents.Count - 10}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"87,3,656,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"0\" Grid.ColumnSpan=\"4\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{this.Contents.Count - 10}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\" >"
                       + "    </TextBox>"
                       + $"    <TextBox Name=\"Content_{this.Contents.Count - 9}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"199,3,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"5\" Grid.ColumnSpan=\"4\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{this.Contents.Count - 9}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\" >"
                       + "    </TextBox>"
                       + $"    <TextBox Name=\"Content_{this.Contents.Count - 8}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"328,3,415,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"8\" Grid.ColumnSpan=\"8\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{this.Contents.Count - 8}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\" >"
                       + "    </TextBox>"
                       + $"    <TextBox Name=\"Content_{this.Contents.Count - 7}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"524,3,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"14\" Grid.ColumnSpan=\"9\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{this.Contents.Count - 7}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\" >"
                       + "    </TextBox>"
                       + $"    <TextBox Name=\"Content_{this.Contents.Count - 6}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"87,26,656,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"0\" Grid.ColumnSpan=\"4\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{this.Contents.Count - 6}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\" >"
                       + "    </TextBox>"
                       + $"    <TextBox Name=\"Content_{this.Contents.Count - 5}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"199,26,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"5\" Grid.ColumnSpan=\"4\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{this.Contents.Count - 5}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\" >"
                       + "    </TextBox>"
                       + $"    <TextBox Name=\"Content_{this.Contents.Count - 4}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"328,26,415,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"8\" Grid.ColumnSpan=\"8\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{this.Contents.Count - 4}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\" >"
                       + "    </TextBox>"
                       + $"    <TextBox Name=\"Content_{this.Contents.Count - 3}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"524,26,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"14\" Grid.ColumnSpan=\"9\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{this.Contents.Count - 3}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\" >"
                       + "    </TextBox>"
                       + $"    <TextBox Name=\"Content_{this.Contents.Count - 2}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"93,49,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"21\" Grid.ColumnSpan=\"4\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{this.Contents.Count - 2}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\" >"
                       + "    </TextBox>"
                       + $"    <TextBox Name=\"Content_{this.Contents.Count - 1}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"524,49,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"14\" Grid.ColumnSpan=\"9\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{this.Contents.Count - 1}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\" >"
                       + "    </TextBox>    "
                       + $"    <CheckBox IsChecked=\"{{Binding UseDefaultUsernamePassword[{(this.Contents.Count / 10) - 1}], Mode=TwoWay}}\" Name=\"CheckBoxUseDefaultPasswordUsername_{this.Contents.Count - 1}\" Checked=\"CheckBoxUseDefaultPasswordUsername_Checked\" Unchecked=\"CheckBoxUseDefaultPasswordUsername_Unchecked\" Margin=\"328,49,0,0\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"8\" ToolTip=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchUseDefaultUsernamePassword}}\"/>"
                       + $"    <Button Name=\"searchbutton{this.Contents.Count}\" Grid.Column=\"24\" Grid.ColumnSpan=\"2\" HorizontalAlignment=\"Left\" Height=\"26\" Margin=\"685,2,0,0\" VerticalAlignment=\"Top\" Width=\"24\" Style=\"{{StaticResource ToolBarButtonSearchSmall}}\" Click=\"searchbutton_Click\" ToolTip=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchSearchRangeDescription}}\" />"
                       + $"    <Button Name=\"removebutton{this.Contents.Count}\" Grid.Column=\"24\" Grid.ColumnSpan=\"2\"  HorizontalAlignment=\"Left\" Height=\"26\" Margin=\"680,27,0,0\" VerticalAlignment=\"Top\" Width=\"24\" Style=\"{{StaticResource ToolBarButtonRemoveSmall}}\" Click=\"removebutton_Click\" ToolTip=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchRemoveRangeDescription}}\"/>"
                       + $"    <Label Name=\"labelfrom_{this.Contents.Count - 10}\" Content=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchFrom}}\" HorizontalAlignment=\"Left\" Margin=\"10,11,0,0\" VerticalAlignment=\"Top\" Height=\"26\" Grid.ColumnSpan=\"2\"/>"
                       + $"    <Label Name=\"greaterthan_{this.Contents.Count - 10}\" Content=\"-\" HorizontalAlignment=\"Left\" Margin=\"168,3,0,0\" VerticalAlignment=\"Top\" Height=\"18\" Grid.Column=\"4\" Grid.ColumnSpan=\"2\" RenderTransformOrigin=\"0.455,0.444\" Width=\"26\"/>"
                       + $"    <Label Name=\"labelto_{this.Contents.Count - 10}\" Content=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchTo}}\" HorizontalAlignment=\"Left\" Margin=\"10,34,0,0\" VerticalAlignment=\"Top\" Height=\"26\" Grid.ColumnSpan=\"2\"/>"
                       + $"    <Label Name=\"greaterthan2_{this.Contents.Count - 10}\" Content=\"-\" HorizontalAlignment=\"Left\" Margin=\"168,26,0,0\" VerticalAlignment=\"Top\" Height=\"18\" Grid.Column=\"4\" Grid.ColumnSpan=\"2\" RenderTransformOrigin=\"0.455,0.444\" Width=\"26\"/>"
                       + $"    <Label Name=\"labelusername_{this.Contents.Count - 10}\" Content=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchUsername}}\" FontSize=\"10\" HorizontalAlignment=\"Left\" Margin=\"290,4,0,0\" VerticalAlignment=\"Top\" Height=\"28\" Grid.Column=\"8\"/>"
                       + $"    <Label Name=\"labelpassword_{this.Contents.Count - 10}\" Content=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchPassword}}\" FontSize=\"10\" Grid.Column=\"8\" HorizontalAlignment=\"Left\" Margin=\"293,28,0,0\" VerticalAlignment=\"Top\" Height=\"28\" Grid.ColumnSpan=\"2\"/>"
                       + $"    <Label Name=\"labeluseDummyUsernamePassword_{this.Contents.Count - 10}\" Content=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchUseDefaultUsernamePassword}}\" FontSize=\"9\" Grid.Column=\"8\" HorizontalAlignment=\"Left\" Margin=\"354,49,0,0\" VerticalAlignment=\"Top\" Height=\"24\" Grid.ColumnSpan=\"7\"/>"
                       + "</Grid>";

            // If the parsed root is not a Grid, the method returns without adding a row, while the
            // ten Contents entries, the flag and the savedRanges entry stay appended.
            if (!(XamlReader.Load(XmlReader.Create(new StringReader(xaml))) is Grid newGrid))
            {
                return list;
            }

            // OnSearchDevices and RemoveChildren expect the Grid's Parent to be this ItemsControl.
            itemscontrol.Items.Add(newGrid);
            list.Add(itemscontrol);

            return list;
        }

        /// <summary>
        ///     Function to select all device as selected.
        /// </summary>
        public void SelectAllSensors()
        {
            // Only non-null online devices change; offline devices keep their current selection.
            // Each write happens under that device's SyncRoot lock.
            foreach (var dev in this.Devices)
            {
                if (dev is null || !dev.Online)
                {
                    continue;
                }

                lock (dev.SyncRoot)
                {
                    dev.Selected = true;
                }
            }
        }

        /// <summary>
        ///     Function to disable all devices.
        /// </summary>
        public void SelectNoneSensors()
        {
            // Counterpart of SelectAllSensors: online devices are cleared, offline ones keep their
            // state.
            foreach (var dev in this.Devices)
            {
                if (dev is null || !dev.Online)
                {
                    continue;
                }

                lock (dev.SyncRoot)
                {
                    dev.Selected = false;
                }
            }
        }

        /// <summary>
        ///     Function to inverse the selection.
        /// </summary>
        public void InvertSelection()
        {
            foreach (var dev in this.Devices)
            {
                if (dev is null || !dev.Online)
                {
                    continue;
                }

                // The current value is read before the lock is taken; only the write happens
                // inside it.
                if (dev.Selected)
                {
                    lock (dev.SyncRoot)
                    {
                        dev.Selected = false;
                    }
                }
                else
                {
                    lock (dev.SyncRoot)
                    {
                        dev.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        ///     Function to load the starting point of visible items.
        /// </summary>
        public void LoadChildren()
        {
            // index is the Contents offset of the block being built and moves on by 10 only for
            // rows actually added. It starts at 0, so the field bindings match their Contents
            // entries only when Contents is empty on entry.
            var index = 0;

            if (this.ChildrenList == null)
            {
                this.ChildrenList = new ObservableCollection<ItemsControl>();
            }

            foreach (var iterator in this.InternalSettings.Proto.SearchRangeOptions)
            {
                var ip1    = iterator.StartIp;
                var ip2    = iterator.EndIp;
                var name   = iterator.Username;
                var paswd  = iterator.Password;
                var useDefault = iterator.UseDefaultUserPw;

                // A stored range that lacks any of start, end, username or password is skipped and
                // gets no block.
                if (string.IsNullOrEmpty(ip1) || string.IsNullOrEmpty(ip2) || string.IsNullOrEmpty(name) || string.IsNullOrEmpty(paswd))
                {
                    continue;
                }

                // Each address must split into at least four parts, or the indexing below throws
                // IndexOutOfRangeException; parts after the fourth are dropped.
                var arr  = ip1.Split('.');
                var arr2 = ip2.Split('.');

                this.Contents.Add(arr[0]);
                this.Contents.Add(arr[1]);
                this.Contents.Add(arr[2]);
                this.Contents.Add(arr[3]);

                this.Contents.Add(arr2[0]);
                this.Contents.Add(arr2[1]);
                this.Contents.Add(arr2[2]);
                this.Contents.Add(arr2[3]);

                this.Contents.Add(name);
                this.Contents.Add(paswd);
                // The flag and the stored settings object are appended together with the ten
                // strings, so Save can later replace this exact stored range.
                this.UseDefaultUsernamePassword.Add(useDefault);
                this.savedRanges.Add(iterator);

                // Field bindings use index, while the check box and the buttons use Contents.Count
                // after the append. Both point at the same block when Contents was empty on entry:
                // the first block binds Contents[0] to Contents[9] and
                // UseDefaultUsernamePassword[0], and its buttons are searchbutton10 and
                // removebutton10.
                var xaml = $"<Grid xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\""
                           + "  xmlns:BehaviorsBinding=\"clr-namespace:ElsaFen.SmartUtility.UseCases.Common.BehaviorsBinding\""
                           + "  xmlns:WELSAVO=\"clr-namespace:ElsaFen.SmartUtility.UseCases.Options.Views.ProductivityOptions\">"
                           + $"    <TextBox Name=\"Content_{index}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"87,3,656,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"0\" Grid.ColumnSpan=\"4\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{index}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\" >"
                           + "    </TextBox>"
                           + $"    <TextBox Name=\"Content_{index + 1}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"199,3,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"5\" Grid.ColumnSpan=\"4\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{index + 1}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\">"
                           + "    </TextBox>"
                           + $"    <TextBox Name=\"Content_{index + 2}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"328,3,415,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"8\" Grid.ColumnSpan=\"8\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{index + 2}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\">"
                           + "    </TextBox>"
                           + $"    <TextBox Name=\"Content_{index + 3}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"524,3,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"14\" Grid.ColumnSpan=\"9\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{index + 3}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\">"
                           + "    </TextBox>"
                           + $"    <TextBox Name=\"Content_{index + 4}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"87,26,656,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"0\" Grid.ColumnSpan=\"4\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{index + 4}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\">"
                           + "    </TextBox>"
                           + $"    <TextBox Name=\"Content_{index + 5}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"199,26,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"5\" Grid.ColumnSpan=\"4\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{index + 5}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\">"
                           + "    </TextBox>"
                           + $"    <TextBox Name=\"Content_{index + 6}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"328,26,415,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"8\" Grid.ColumnSpan=\"8\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{index + 6}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\">"
                           + "    </TextBox>"
                           + $"    <TextBox Name=\"Content_{index + 7}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"524,26,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"14\" Grid.ColumnSpan=\"9\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{index + 7}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\">"
                           + "    </TextBox>"
                           + $"    <TextBox Name=\"Content_{index + 8}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"93,49,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"21\" Grid.ColumnSpan=\"4\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{index + 8}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\">"
                           + "    </TextBox>"
                           + $"    <TextBox Name=\"Content_{index + 9}\" LostFocus=\"SearchRangeIP_LostFocus\" Margin=\"524,49,0,0\" Height=\"18\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"14\" Grid.ColumnSpan=\"9\" VerticalContentAlignment=\"Center\" Text=\"{{Binding Contents[{index + 9}], Mode=TwoWay}}\" BehaviorsBinding:HideCaret.UseBehavior=\"True\">"
                           + "    </TextBox>"
                           + $"    <CheckBox IsChecked=\"{{Binding UseDefaultUsernamePassword[{(this.Contents.Count / 10) - 1}], Mode=TwoWay}}\" Name=\"CheckBoxUseDefaultPasswordUsername_{this.Contents.Count}\" Margin=\"328,49,0,0\" VerticalAlignment=\"Top\" HorizontalAlignment=\"Left\" Grid.Column=\"8\" ToolTip=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchUseDefaultUsernamePassword}}\" Checked=\"CheckBoxUseDefaultPasswordUsername_Checked\" Unchecked=\"CheckBoxUseDefaultPasswordUsername_Unchecked\"/>"
                           + $"    <Button Name=\"searchbutton{this.Contents.Count}\" Grid.Column=\"24\" Grid.ColumnSpan=\"2\" HorizontalAlignment=\"Left\" Height=\"26\" Margin=\"685,2,0,0\" VerticalAlignment=\"Top\" Width=\"24\" Style=\"{{StaticResource ToolBarButtonSearchSmall}}\" Click=\"searchbutton_Click\" ToolTip=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchSearchRangeDescription}}\" />"
                           + $"    <Button Name=\"removebutton{this.Contents.Count}\" Grid.Column=\"24\" Grid.ColumnSpan=\"2\" HorizontalAlignment=\"Left\" Height=\"26\" Margin=\"680,27,0,0\" VerticalAlignment=\"Top\" Width=\"24\" Style=\"{{StaticResource ToolBarButtonRemoveSmall}}\" Click=\"removebutton_Click\" ToolTip=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchRemoveRangeDescription}}\"/>"
                           + $"    <Label Name=\"labelfrom_{index}\" Content=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchFrom}}\" HorizontalAlignment=\"Left\" Margin=\"10,11,0,0\" VerticalAlignment=\"Top\" Height=\"26\" Grid.ColumnSpan=\"2\"/>"
                           + $"    <Label Name=\"greaterthan_{index}\" Content=\"-\" HorizontalAlignment=\"Left\" Margin=\"168,3,0,0\" VerticalAlignment=\"Top\" Height=\"18\" Grid.Column=\"4\" Grid.ColumnSpan=\"2\" RenderTransformOrigin=\"0.455,0.444\" Width=\"26\"/>"
                           + $"    <Label Name=\"labelto_{index}\" Content=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchTo}}\" HorizontalAlignment=\"Left\" Margin=\"10,34,0,0\" VerticalAlignment=\"Top\" Height=\"26\" Grid.ColumnSpan=\"2\"/>"
                           + $"    <Label Name=\"greaterthan2_{index}\" Content=\"-\" HorizontalAlignment=\"Left\" Margin=\"168,26,0,0\" VerticalAlignment=\"Top\" Height=\"18\" Grid.Column=\"4\" Grid.ColumnSpan=\"2\" RenderTransformOrigin=\"0.455,0.444\" Width=\"26\"/>"
                           + $"    <Label Name=\"labelusername_{index}\" Content=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchUsername}}\" FontSize=\"10\" HorizontalAlignment=\"Left\" Margin=\"290,4,0,0\" VerticalAlignment=\"Top\" Height=\"28\" Grid.Column=\"8\"/>"
                           + $"    <Label Name=\"labelpassword_{index}\" Content=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchPassword}}\" FontSize=\"10\" Grid.Column=\"8\" HorizontalAlignment=\"Left\" Margin=\"293,28,0,0\" VerticalAlignment=\"Top\" Height=\"28\" Grid.ColumnSpan=\"2\"/>"
                           + $"    <Label Name=\"labeluseDummyUsernamePassword_{index}\" Content=\"{{x:Static WELSAVO:OptionPageCommunicationSettingsStrings.SearchUseDefaultUsernamePassword}}\" FontSize=\"9\" Grid.Column=\"8\" HorizontalAlignment=\"Left\" Margin=\"354,49,0,0\" VerticalAlignment=\"Top\" Height=\"24\" Grid.ColumnSpan=\"7\"/>"
                           + "</Grid>";

                // XamlReader.Load turns the markup into live controls; the as-cast yields null if
                // the root is not a Grid.
                var newGrid = XamlReader.Load(XmlReader.Create(new StringReader(xaml))) as Grid;

                var itemscontrol = new ItemsControl
                {
                    Items =
                    {
                        newGrid
                    }
                };

                // If the list already contains this row, the block just appended is taken out of
                // all three lists again, and no further ranges are loaded. With 30 entries,
                // RemoveRange drops indexes 20 to 29, Contents.Count / 10 is then 2, and flag 2,
                // which belongs to the third block, is removed.
                if (this.ChildrenList.Contains(itemscontrol))
                {
                    this.Contents.RemoveRange(this.Contents.Count - 10, 10);
                    this.UseDefaultUsernamePassword.RemoveAt(this.Contents.Count / 10);
                    this.savedRanges.RemoveAt(this.savedRanges.Count - 1);
                    return;
                }

                this.ChildrenList.Add(itemscontrol);
                index += 10;
            }
        }

        #endregion public function

        #region private function

        /// <summary>
        ///     Function to start a multithreaded search.
        /// </summary>
        /// <param name="sender">Object on which the method is called.</param>
        /// <param name="e">instance containing the event data.</param>
        private void SearchDevices(object sender, DoWorkEventArgs e)
        {
            // Runs as the progress worker with the object array built in OnSearchDevices. A
            // missing, wrong-length or wrongly typed argument ends it without searching or
            // touching the device list.
            var progrArgs = e?.Argument as object[];

            if (progrArgs == null)
            {
                return;
            }

            if (progrArgs.Length != 4)
            {
                return;
            }

            if (!(progrArgs[0] is IPAddress ipStart) || !(progrArgs[1] is IPAddress ipEnd) ||
                !(progrArgs[2] is string ipUsername) || !(progrArgs[3] is string ipPassword))
            {
                return;
            }

            // The finder runs on the worker's thread, and its list is passed on as returned.
            var devicelist = this.SmartCheckFinder.SearchSmartChecks(ipStart, ipEnd, ipUsername, ipPassword);

            // Devices is a dependency property tied to the dispatcher thread, so the result is
            // added directly only when already on that thread. Otherwise Invoke blocks the worker
            // until AddSearchResult has run on the dispatcher at Send priority. With no Dispatcher
            // the result is dropped.
            if (this.Dispatcher != null && this.Dispatcher.CheckAccess())
            {
                this.AddSearchResult(devicelist);
            }
            else
            {
                this.Dispatcher?.Invoke(DispatcherPriority.Send, new Action<List<DeviceInformation>>(this.AddSearchResult), devicelist);
            }
        }

        /// <summary>
        ///     Function to add the result of a search to list.
        /// </summary>
        /// <param name="devicelist">List of devices which should be added.</param>
        private void AddSearchResult(List<DeviceInformation> devicelist)
        {
            // A null or empty result changes nothing, not even ShowDeviceList.
            if (devicelist == null || devicelist.Count == 0)
            {
                return;
            }

            foreach (var device in devicelist)
            {
                // A device is skipped if the device information service already lists it or an
                // earlier search found it; both checks use Contains and so the equality of
                // DeviceInformation.
                if (this.DeviceInformationService.DeviceInformations.Contains(device) || this.alreadyFoundList.Contains(device))
                {
                    continue;
                }

                this.Devices.Add(device);
                this.alreadyFoundList.Add(device);
            }

            // The list is shown for every non-empty result, even when the filter above added no
            // device.
            this.ShowDeviceList = true;
        }

        /// <summary>
        ///     Function to check if a SearchSensorPort is already used.
        /// </summary>
        /// <param name="value">given value.</param>
        /// <returns>Returns if the value is used.</returns>
        private bool IsSearchSensorPortUsed(int value)
        {
            // IsValid accepts the port when this returns true. That happens when the value equals
            // the stored QueryListenPort, which needs no check, or when IsPortAvailable returns
            // true for it.
            var isUsed = this.UdpCommunicationOptions.QueryListenPort == value;
            if (!isUsed)
            {
                isUsed = UdpBaseCommunication.IsPortAvailable(value);
            }

            return isUsed;
        }

        /// <summary>
        ///     Function to check if a ConfigureSensorPort is already used.
        /// </summary>
        /// <param name="value">given value.</param>
        /// <returns>Returns if the value is used.</returns>
        private bool IsConfigureSensorPortUsed(int value)
        {
            // Same rule for ConfigureListenPort. An unchanged port stays valid without a check,
            // while a new value passes only if IsPortAvailable returns true for it.
            var isUsed = this.UdpCommunicationOptions.ConfigureListenPort == value;
            if (!isUsed)
            {
                isUsed = UdpBaseCommunication.IsPortAvailable(value);
            }

            return isUsed;
        }

        #endregion private function
    }
}

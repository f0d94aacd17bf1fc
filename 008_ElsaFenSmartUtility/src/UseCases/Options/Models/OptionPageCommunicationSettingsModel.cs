/*
 * Backs an options page for device communication: it turns stored communication and UDP settings
 * into bounded up-down values, validates them and writes them back, and manages a variable list of
 * IP search ranges whose rows are WPF grids built at run time from a XAML template. Each range row
 * owns a block of ten strings in Contents (eight address octets, username, password), one flag in
 * UseDefaultUsernamePassword and one slot in savedRanges, all kept aligned by row index.
 * CreateChildren and LoadChildren append to all three, and RemoveChildren blanks a block rather
 * than removing it. A row's search button carries the end offset of its block in its name, which
 * OnSearchDevices and RemoveChildren parse back. Searches run through the progress service and
 * reach Devices on the dispatcher thread, from which selected devices go to the device information
 * service. Save records whether UDP settings changed, so AfterSave should follow it to reload the
 * running services.
 */
namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
    using System;
    using System.Collections.Concurrent;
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
    using LibInternal.Basics.Communication;
    using LibInternal.Basics.Interfaces.Communication;
    using LibInternal.Basics.Interfaces.MultipleProgress;
    using LibInternal.Basics.MVVM.Common;
    using LibInternal.Communication.Basics.Helpers;
    using LibInternal.Communication.SmartCheck.Helpers;
    using LibInternal.Globalization;
    using LibInternal.Globalization.Translation;
    using LibInternal.Tools.Aggregators;
    using LibInternal.Tools.Settings;
    using LibInternal.Tools.Settings.Interfaces;
    using LibVisual.Wpf.BusinessEntities;
    using Common.Models;
    using Interfaces.UseCases.Options;

    public class OptionPageCommunicationSettingsModel : BaseModel, IOptionPageCommunicationSettingsModel
    {
        /// <summary>
        /// Offsets inside one row's block of ten Contents entries: the start octets sit at 0 to 3,
        /// the end octets at 4 to 7, the username at 8 and the password at 9. ButtonNameLengthConst
        /// is the length of the "SearchButton" prefix that comes before the numeric part of a
        /// search button's name.
        /// </summary>
        private const int ButtonNameLengthConst = 12;
        private const int IndexCountConst = 10;
        private const int PasswordIndexConst = 9;
        private const int UsernameIndexConst = 8;
        /// <summary>
        /// Indices 0 to 3 into the parts of a dotted address split in LoadChildren, used for the
        /// four octets in order.
        /// </summary>
        private const int StartIpIndexInArrayConst = 0;
        private const int EndIpIndexInArrayConst = 1;
        private const int UsernameIndexInArrayConst = 2;
        private const int PasswordIndexInArrayConst = 3;
        /// <summary>
        /// Offsets 0 to 7 of the eight octet boxes inside a row, added to the row's start position
        /// in LoadChildren.
        /// </summary>
        private const int FirstTextBoxIndexConst = 0;
        private const int SecondTextBoxIndexConst = 1;
        private const int ThirdTextBoxIndexConst = 2;
        private const int FourthTextBoxIndexConst = 3;
        private const int FifthTextBoxIndexConst = 4;
        private const int SixthTextBoxIndexConst = 5;
        private const int SeventhTextBoxIndexConst = 6;
        private const int EighthTextBoxIndexConst = 7;
        /// <summary>
        /// Template of one search range row, filled by string.Format: {0} to {7} are the Contents
        /// indices of the eight octet boxes, {8} and {9} those of the username and password, {10}
        /// is appended to "SearchButton" to name the search button, and {11} indexes the row's flag
        /// in UseDefaultUsernamePassword. Doubled braces keep the markup-extension braces from
        /// being read as format slots. The username and password boxes are disabled while the flag
        /// is set, through the inverting converter.
        /// </summary>
        private const string GridLayoutConst = @"<Grid
                               xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" 
                               xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" 
                               xmlns:loc=""clr-namespace:ElsaFen.LibInternal.Globalization.Translation;assembly=LibInternal""
                               xmlns:controls=""clr-namespace:ElsaFen.LibVisual.Wpf.Controls;assembly=LibVisual.Wpf""
                               xmlns:converter=""clr-namespace:ElsaFen.LibVisual.Wpf.Converter;assembly=LibVisual.Wpf"">
                               <Grid.RowDefinitions>
                                 <RowDefinition Height=""5""/>
                                 <RowDefinition Height=""Auto""/>
                                 <RowDefinition Height=""Auto""/>
                                 <RowDefinition Height=""Auto""/>
                                 <RowDefinition Height=""Auto""/>
                                 <RowDefinition Height=""Auto""/>
                                 <RowDefinition Height=""5""/>
                               </Grid.RowDefinitions>
                               <Grid.ColumnDefinitions>
                                 <ColumnDefinition Width=""Auto""/>
                                 <ColumnDefinition Width=""20""/>
                                 <ColumnDefinition Width=""Auto""/>
                                 <ColumnDefinition Width=""20""/>
                                 <ColumnDefinition Width=""Auto""/>
                               </Grid.ColumnDefinitions>
                               <Grid.Resources>
                                 <converter:BoolInverter x:Key=""BoolInverter""/>
                               </Grid.Resources>
                               <TextBlock Text=""{{loc:TranslateColon OptionPageCommunicationSettingsSearchDevicesStartAdress}}"" Grid.Row=""1"" Grid.Column=""0"" VerticalAlignment=""Bottom"" Margin=""10,0,0,0""/>
                               <TextBlock Text=""{{loc:TranslateColon OptionPageCommunicationSettingsSearchDevicesEndAdress}}"" Grid.Row=""1"" Grid.Column=""2"" VerticalAlignment=""Bottom""/>
                               <Button Grid.Row=""1"" Grid.Column=""4"" Height=""Auto"" Width=""Auto"" BorderThickness=""0"" Background=""White"" Command=""{{Binding Path=RemoveChildCommand}}"" CommandParameter=""{{Binding RelativeSource={{RelativeSource Self}}}}"">
                                 <Image Source=""{{loc:GetImage Delete20x20}}"" Height=""20"" Width=""20""/>
                               </Button>
                               <StackPanel Name=""StackPanelStart"" Grid.Row=""2"" Grid.Column=""0"" Orientation=""Horizontal"">
                                 <controls:IpAdressTextbox Width=""45"" MaxLength=""3"" TextAlignment=""Center"" Margin=""10,0,0,0"" Text=""{{Binding Path=Model.Contents[{0}], Mode=TwoWay, UpdateSourceTrigger=PropertyChanged}}""/>
                                 <TextBlock Text=""."" />
                                 <controls:IpAdressTextbox Width=""45"" MaxLength=""3"" TextAlignment=""Center"" Text=""{{Binding Path=Model.Contents[{1}], Mode=TwoWay, UpdateSourceTrigger=PropertyChanged}}""/>
                                 <TextBlock Text=""."" />                                   
                                 <controls:IpAdressTextbox Width=""45"" MaxLength=""3"" TextAlignment=""Center"" Text=""{{Binding Path=Model.Contents[{2}], Mode=TwoWay, UpdateSourceTrigger=PropertyChanged}}""/>
                                 <TextBlock Text=""."" />                                   
                                 <controls:IpAdressTextbox Width=""45"" MaxLength=""3"" TextAlignment=""Center"" Text=""{{Binding Path=Model.Contents[{3}], Mode=TwoWay, UpdateSourceTrigger=PropertyChanged}}""/>
                               </StackPanel>
                               <StackPanel Name=""StackPanelEnd"" Grid.Row=""2"" Grid.Column=""2"" Orientation=""Horizontal"">
                                 <controls:IpAdressTextbox Width=""45"" MaxLength=""3"" TextAlignment=""Center"" Text=""{{Binding Path=Model.Contents[{4}], Mode=TwoWay, UpdateSourceTrigger=PropertyChanged}}""/>
                                 <TextBlock Text=""."" />                                 
                                 <controls:IpAdressTextbox Width=""45"" MaxLength=""3"" TextAlignment=""Center"" Text=""{{Binding Path=Model.Contents[{5}], Mode=TwoWay, UpdateSourceTrigger=PropertyChanged}}""/>
                                 <TextBlock Text=""."" />                                 
                                 <controls:IpAdressTextbox Width=""45"" MaxLength=""3"" TextAlignment=""Center"" Text=""{{Binding Path=Model.Contents[{6}], Mode=TwoWay, UpdateSourceTrigger=PropertyChanged}}""/>
                                 <TextBlock Text=""."" />                                 
                                 <controls:IpAdressTextbox Width=""45"" MaxLength=""3"" TextAlignment=""Center"" Text=""{{Binding Path=Model.Contents[{7}], Mode=TwoWay, UpdateSourceTrigger=PropertyChanged}}""/>
                               </StackPanel>
                               <TextBlock Text=""{{loc:TranslateColon Username}}"" Grid.Row=""3"" Grid.Column=""0"" Margin=""10,5,0,0""/>
                               <TextBlock Text=""{{loc:TranslateColon Password}}"" Grid.Row=""3"" Grid.Column=""2"" Margin=""0,5,0,0""/>
                               <TextBox Grid.Row=""4"" Grid.Column=""0"" Margin=""10,0,0,0"" IsEnabled=""{{Binding Converter={{StaticResource BoolInverter}}, Path=Model.UseDefaultUsernamePassword[{11}], UpdateSourceTrigger=PropertyChanged, Mode=TwoWay}}"" Text=""{{Binding Path=Model.Contents[{8}], Mode=TwoWay, UpdateSourceTrigger=PropertyChanged}}""/>
                               <controls:BindablePasswordBox Grid.Row=""4"" Grid.Column=""2"" IsEnabled=""{{Binding Converter={{StaticResource BoolInverter}}, Path=Model.UseDefaultUsernamePassword[{11}], UpdateSourceTrigger=PropertyChanged, Mode=TwoWay}}"" Password=""{{Binding Path=Model.Contents[{9}], UpdateSourceTrigger=PropertyChanged}}""/>
                               <Button Name=""SearchButton{10}"" Grid.Row=""5"" Grid.Column=""4"" Height=""Auto"" Width=""Auto"" BorderThickness=""0"" Background=""White"" Command=""{{Binding Path=SearchDevicesCommand}}"" CommandParameter=""{{Binding RelativeSource={{RelativeSource Self}}}}"">
                                 <Image Source=""{{loc:GetImage search}}"" Height=""20"" Width=""20""/>
                               </Button>
                               <CheckBox Grid.Row=""5"" Margin=""10,5,0,0"" Content=""{{loc:Translate UseDefaultUserPw}}"" IsChecked=""{{Binding Path=Model.UseDefaultUsernamePassword[{11}], UpdateSourceTrigger=PropertyChanged, Mode=TwoWay}}""/>
                             </Grid>";

        /// <summary>
        /// Up-down values bound by the page; InitializeData replaces each with a fresh object that
        /// carries the stored value and its allowed range.
        /// </summary>
        public static readonly DependencyProperty UdpPortSearchSensorProperty =
            DependencyProperty.Register("UdpPortSearchSensor", typeof(SiamIntegerUpDownValueObject), typeof(OptionPageCommunicationSettingsModel));

        public static readonly DependencyProperty UdpPortConfigureSensorProperty =
            DependencyProperty.Register("UdpPortConfigureSensor", typeof(SiamIntegerUpDownValueObject), typeof(OptionPageCommunicationSettingsModel));

        public static readonly DependencyProperty SearchIntervalProperty =
            DependencyProperty.Register("SearchInterval", typeof(SiamIntegerUpDownValueObject), typeof(OptionPageCommunicationSettingsModel));

        public static readonly DependencyProperty MaxParallelDataDownloadsProperty =
            DependencyProperty.Register("MaxParallelDataDownloads", typeof(SiamIntegerUpDownValueObject), typeof(OptionPageCommunicationSettingsModel));

        public static readonly DependencyProperty MaxParallelConfigUpDownloadsProperty =
            DependencyProperty.Register("MaxParallelConfigUpDownloads", typeof(SiamIntegerUpDownValueObject), typeof(OptionPageCommunicationSettingsModel));

        public static readonly DependencyProperty MaxParallelFirmwareUploadProperty =
            DependencyProperty.Register("MaxParallelFirmwareUpload", typeof(SiamIntegerUpDownValueObject), typeof(OptionPageCommunicationSettingsModel));

        /// <summary>
        /// Dependency properties for found devices; the getters below create and store an empty
        /// collection the first time they read null.
        /// </summary>
        public static readonly DependencyProperty DeviceListProperty = DependencyProperty.Register("DeviceList", typeof(ConcurrentBag<DeviceInformation>), typeof(OptionPageCommunicationSettingsModel));

        public static readonly DependencyProperty DevicesProperty = DependencyProperty.Register("Devices", typeof(SortableObservableCollection<DeviceInformation>), typeof(OptionPageCommunicationSettingsModel));

        /// <summary>
        /// Every device added to Devices during this model's life. It is never cleared here, so a
        /// device found once is not added again by a later search, even after OnSaveDevices took it
        /// out of Devices.
        /// </summary>
        private readonly System.Collections.Generic.List<DeviceInformation> alreadyFoundList = new System.Collections.Generic.List<DeviceInformation>();
        /// <summary>
        /// One entry per range row, aligned with the row index: the SearchRangeOptions the row was
        /// loaded from or last saved as, or null for a row made by CreateChildren. Save uses it to
        /// replace that stored range in place.
        /// </summary>
        private readonly System.Collections.Generic.List<SearchRangeOptions> savedRanges = new System.Collections.Generic.List<SearchRangeOptions>();
        private IMultipleProgressService progressService;
        private IDeviceInformationService getDeviceInfoService;
        /// <summary>
        /// Set by Save when a port or the search interval differs from the stored value; read by
        /// AfterSave.
        /// </summary>
        private bool udpOptionsWereChanged;
        private ICommunicationSettings communicationSettings;
        private IUdpCommunicationOptions udpCommunicationOptions;
        private ISmartCheckFinder smartCheckFinder;
        private ISettings internalSettings;
        /// <summary>
        /// Flat store of all row fields, ten per row in the order given by the index constants; row
        /// i starts at i * 10.
        /// </summary>
        private System.Collections.Generic.List<string> contents;
        private double alarmColumnWith;
        private double selectedColumnWith;
        private double deviceNameColumnWith;
        private double ipadressColumnWith;
        private bool showDeviceList;
        /// <summary>
        /// One flag per row, indexed by row number and bound to the row's check box through
        /// template slot {11}.
        /// </summary>
        private ObservableCollection<bool> useDefaultUsernamePassword;

        /// <summary>
        /// Uses the shared settings instance.
        /// </summary>
        public OptionPageCommunicationSettingsModel() 
            : this(Settings.Instance)
        { 
        }

        public OptionPageCommunicationSettingsModel(ISettings settings)
        {
            // InitializeData runs before the injected settings are stored, so the up-down values
            // are read through CommunicationSettings and UdpCommunicationOptions, whose getters
            // fall back to Settings.Instance.
            this.InitializeData();
            this.InternalSettings = settings;
            // The stored column widths are used only when exactly eight are present, in the order
            // alarm, selected, device name, serial number, IP address, firmware version, last
            // download date and status, which is the order Save writes. Otherwise the four widths
            // with change notification become NaN and the other four keep their default of zero.
            if (this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings.ListViewColumnWidthsDouble.Length != 8)
            {
                this.AlarmColumnWidth = double.NaN; 
                this.SelectedColumnWidth = double.NaN;
                this.DeviceNameColumnWidth = double.NaN;
                this.IpadressColumnWidth = double.NaN;
                return;
            }
            this.AlarmColumnWidth = this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings.ListViewColumnWidthsDouble[0];
            this.SelectedColumnWidth = this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings.ListViewColumnWidthsDouble[1];
            this.DeviceNameColumnWidth = this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings.ListViewColumnWidthsDouble[2];
            this.SerialNumberColumnWidth = this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings.ListViewColumnWidthsDouble[3];
            this.IpadressColumnWidth = this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings.ListViewColumnWidthsDouble[4];
            this.FirmwareVersionColumnWidth = this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings.ListViewColumnWidthsDouble[5];
            this.LastDownloadDateColumnWidth = this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings.ListViewColumnWidthsDouble[6];
            this.StatusColumnWidth = this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings.ListViewColumnWidthsDouble[7];
            // The device list starts hidden until a search adds devices.
            this.ShowDeviceList = false;
        }

        /// <summary>
        /// Row controls shown on the page; LoadChildren creates the collection if it is null and
        /// appends one ItemsControl per stored range that has all its fields.
        /// </summary>
        public ObservableCollection<ItemsControl> ChildrenList { get; set; }

        /// <summary>
        /// These four widths have no change notification; they are read and written only as part of
        /// the saved width array.
        /// </summary>
        public double SerialNumberColumnWidth { get; set; }

        public double FirmwareVersionColumnWidth { get; set; }

        public double LastDownloadDateColumnWidth { get; set; }

        public double StatusColumnWidth { get; set; }

        public ObservableCollection<bool> UseDefaultUsernamePassword
        {
            get
            {
                // Created on first access so that rows can append flags without a separate setup
                // step.
                return this.useDefaultUsernamePassword ?? (this.useDefaultUsernamePassword = new ObservableCollection<bool>());
            }

            set
            {
                this.useDefaultUsernamePassword = value;
                this.RaisePropertyChanged("UseDefaultUsernamePassword");
            }
        }

        public System.Collections.Generic.List<string> Contents
        {
            get
            {
                // Created on first access, so CreateChildren and LoadChildren can append blocks
                // straight away.
                return this.contents ?? (this.contents = new System.Collections.Generic.List<string>());
            }

            set
            {
                this.contents = value;
                this.RaisePropertyChanged("Contents");
            }
        }

        public bool ShowDeviceList
        {
            get
            {
                return this.showDeviceList;
            }

            set
            {
                this.showDeviceList = value;
                this.RaisePropertyChanged("ShowDeviceList");
            }
        }

        public double AlarmColumnWidth
        {
            get
            {
                return this.alarmColumnWith;
            }

            set
            {
                this.alarmColumnWith = value;
                this.RaisePropertyChanged("AlarmColumnWidth");
            }
        }

        public double SelectedColumnWidth
        {
            get
            {
                return this.selectedColumnWith;
            }

            set
            {
                this.selectedColumnWith = value;
                this.RaisePropertyChanged("SelectedColumnWidth");
            }
        }

        public double DeviceNameColumnWidth
        {
            get
            {
                return this.deviceNameColumnWith;
            }

            set
            {
                this.deviceNameColumnWith = value;
                this.RaisePropertyChanged("DeviceNameColumnWidth");
            }
        }

        public double IpadressColumnWidth
        {
            get
            {
                return this.ipadressColumnWith;
            }

            set
            {
                this.ipadressColumnWith = value;
                this.RaisePropertyChanged("IpadressColumnWidth");
            }
        }

        public ISettings InternalSettings
        {
            get
            {
                // Falls back to the shared instance on every read while no settings were assigned,
                // without storing it.
                return this.internalSettings ?? Settings.Instance;
            }

            set
            {
                this.internalSettings = value;
            }
        }

        public ISmartCheckFinder SmartCheckFinder
        {
            get
            {
                // Created on first use unless a finder was assigned through the setter.
                return this.smartCheckFinder ?? (this.smartCheckFinder = new SmartCheckFinder());
               
            }

            set
            {
                this.smartCheckFinder = value;
            }
        }

        public SiamIntegerUpDownValueObject UdpPortSearchSensor
        {
            get
            {
                return (SiamIntegerUpDownValueObject)this.GetValue(UdpPortSearchSensorProperty);
            }

            set
            {
                this.SetValue(UdpPortSearchSensorProperty, value);
            }
        }

        public SiamIntegerUpDownValueObject UdpPortConfigureSensor
        {
            get
            {
                return (SiamIntegerUpDownValueObject)this.GetValue(UdpPortConfigureSensorProperty);
            }

            set
            {
                this.SetValue(UdpPortConfigureSensorProperty, value);
            }
        }

        public SiamIntegerUpDownValueObject SearchInterval
        {
            get
            {
                return (SiamIntegerUpDownValueObject)this.GetValue(SearchIntervalProperty);
            }

            set
            {
                this.SetValue(SearchIntervalProperty, value);
            }
        }

        public SiamIntegerUpDownValueObject MaxParallelDataDownloads
        {
            get
            {
                return (SiamIntegerUpDownValueObject)this.GetValue(MaxParallelDataDownloadsProperty);
            }

            set
            {
                this.SetValue(MaxParallelDataDownloadsProperty, value);
            }
        }

        public SiamIntegerUpDownValueObject MaxParallelConfigUpDownloads
        {
            get
            {
                return (SiamIntegerUpDownValueObject)this.GetValue(MaxParallelConfigUpDownloadsProperty);
            }

            set
            {
                this.SetValue(MaxParallelConfigUpDownloadsProperty, value);
            }
        }

        public SiamIntegerUpDownValueObject MaxParallelFirmwareUpload
        {
            get
            {
                return (SiamIntegerUpDownValueObject)this.GetValue(MaxParallelFirmwareUploadProperty);
            }

            set
            {
                this.SetValue(MaxParallelFirmwareUploadProperty, value);
            }
        }

        public ICommunicationSettings CommunicationSettings
        {
            get
            {
                // Read from the shared settings on first use; the internal setter below replaces
                // the source and rebuilds the up-down values from it.
                return this.communicationSettings ?? (this.communicationSettings = Settings.Instance.Proto.CommunicationSettings);
            }

            internal set
            {
                this.communicationSettings = value;
                // Rebuilds every up-down value so the page shows the values of the new source.
                this.InitializeData();
            }
        }

        [CLSCompliant(false)]
        public IUdpCommunicationOptions UdpCommunicationOptions
        {
            get
            {
                // Read from the shared settings on first use; the internal setter replaces the
                // source and rebuilds the up-down values.
                return this.udpCommunicationOptions ?? (this.udpCommunicationOptions = Settings.Instance.Proto.UdpCommunicationOptions);
            }

            internal set
            {
                this.udpCommunicationOptions = value;
                this.InitializeData();
            }
        }

        public ConcurrentBag<DeviceInformation> DeviceList
        {
            get
            {
                // Assigning through the setter stores the new bag in the dependency property, so
                // later reads return the same instance.
                return (ConcurrentBag<DeviceInformation>)this.GetValue(DeviceListProperty) ?? (this.DeviceList = new ConcurrentBag<DeviceInformation>());
            }

            set
            {
                this.SetValue(DeviceListProperty, value);
            }
        }

        public SortableObservableCollection<DeviceInformation> Devices
        {
            get
            {
                // As with DeviceList, the first read of null stores a new collection, so later
                // reads and AddSearchResult work on the same instance.
                return (SortableObservableCollection<DeviceInformation>)this.GetValue(DevicesProperty) ?? (this.Devices = new SortableObservableCollection<DeviceInformation>());
            }

            set
            {
                this.SetValue(DevicesProperty, value);
            }
        }

        public IDeviceInformationService DeviceInformationService
        {
            get
            {
                // Resolved from the service aggregator on first use unless one was assigned.
                return this.getDeviceInfoService ?? (this.getDeviceInfoService = ServiceAggregator.Get<IDeviceInformationService>());
            }

            set
            {
                this.getDeviceInfoService = value;
            }
        }

        public void InitializeData()
        {
            // Parallel configuration transfers and firmware uploads are limited to 1 to 30, data
            // downloads to 1 to 20.
            this.MaxParallelConfigUpDownloads = new SiamIntegerUpDownValueObject 
            { 
                Value = this.CommunicationSettings.MaxParallelConfigUpDownload, 
                Minimum = 1, 
                Maximum = 30 
            };
            this.MaxParallelDataDownloads = new SiamIntegerUpDownValueObject 
            {
                Value = this.CommunicationSettings.MaxParallelDataDownloads,
                Minimum = 1,
                Maximum = 20 
            };
            this.MaxParallelFirmwareUpload = new SiamIntegerUpDownValueObject 
            { 
                Value = this.CommunicationSettings.MaxParallelFirmwareUpload,
                Minimum = 1,
                Maximum = 30 
            };

            // The ?? with GetValueOrDefault yields the stored port, or 0 when none is stored; 0
            // lies below the 1024 minimum.
            this.UdpPortSearchSensor = new SiamIntegerUpDownValueObject 
            {
                Value = this.UdpCommunicationOptions.QueryListenPort ?? this.UdpCommunicationOptions.QueryListenPort.GetValueOrDefault(),
                Minimum = 1024, 
                Maximum = 65535 
            };

            this.UdpPortConfigureSensor = new SiamIntegerUpDownValueObject 
            {
                Value = this.UdpCommunicationOptions.ConfigureListenPort ?? this.UdpCommunicationOptions.ConfigureListenPort.GetValueOrDefault(), 
                Minimum = 1024, 
                Maximum = 65535 
            };
            
            // The interval is kept in milliseconds but edited in whole seconds: integer division
            // drops the remainder, so 90500 ms shows as 90 and Save writes back 90000. The allowed
            // range is 60 to 3600 seconds.
            this.SearchInterval = new SiamIntegerUpDownValueObject 
            {
                Value = (this.UdpCommunicationOptions.SearchIntervalMs ?? this.UdpCommunicationOptions.SearchIntervalMs.GetValueOrDefault()) / 1000,
                Minimum = 60, 
                Maximum = 3600 
            };
        }

        /// <summary>checks if all data in controls is valid</summary>
        /// <returns>true if all data is valid, otherwise false</returns>
        public bool IsValid()
        {
            // Errors from an earlier run are cleared on the two ports and the firmware upload
            // count before checking again.
            this.UdpPortSearchSensor.ErrorObject = null;
            this.UdpPortConfigureSensor.ErrorObject = null;
            this.MaxParallelFirmwareUpload.ErrorObject = null;

            // Every check runs before the results are combined, so each control gets its own error
            // state even when an earlier one already fails.
            var isUdpPortSearchValid = this.UdpPortSearchSensor.IsValid();
            var isUdpPortConfigureValid = this.UdpPortConfigureSensor.IsValid();
            // Example: both ports set to 5000 makes this false; each port without an error so far
            // then gets the must-differ message, the availability checks below are skipped for
            // both, and the method returns false.
            var arePortsDifferent = this.UdpPortSearchSensor.Value != this.UdpPortConfigureSensor.Value;

            if (this.UdpPortSearchSensor.ErrorObject == null)
            {
                this.UdpPortSearchSensor.ErrorObject = arePortsDifferent ? null : new ErrorObject(Strings.ValidateUdpPortsMustBeDifferent);
            }

            if (this.UdpPortConfigureSensor.ErrorObject == null)
            {
                this.UdpPortConfigureSensor.ErrorObject = arePortsDifferent ? null : new ErrorObject(Strings.ValidateUdpPortsMustBeDifferent);
            }

            bool isSearchSensorValid = true;
            // The availability check runs only when no error was set so far and a value exists.
            // IsSearchSensorPortUsed accepts the port if it equals the stored search port or is
            // reported available, so keeping the current stored port passes without asking whether
            // it is free.
            if (this.UdpPortSearchSensor.ErrorObject == null && this.UdpPortSearchSensor.Value != null)
            {
                this.UdpPortSearchSensor.ErrorObject = this.IsSearchSensorPortUsed(this.UdpPortSearchSensor.Value.Value) ? null : new ErrorObject(string.Format(Strings.UdpCommunicationErrorPortNotAvailable, this.UdpPortSearchSensor.Value));
                isSearchSensorValid = this.UdpPortSearchSensor.ErrorObject == null;
            }

            bool isConfigureSensorValid = true;
            // Same check for the configuration port, compared against the stored configure port.
            if (this.UdpPortConfigureSensor.ErrorObject == null && this.UdpPortConfigureSensor.Value != null)
            {
                this.UdpPortConfigureSensor.ErrorObject = this.IsConfigureSensorPortUsed(this.UdpPortConfigureSensor.Value.Value) ? null : new ErrorObject(string.Format(Strings.UdpCommunicationErrorPortNotAvailable, this.UdpPortConfigureSensor.Value));
                isConfigureSensorValid = this.UdpPortConfigureSensor.ErrorObject == null;
            }

            // The interval and the three parallel limits only get their own range checks.
            var isSearchIntervalValid = this.SearchInterval.IsValid();
            var isMaxParallelDataDownloadValid = this.MaxParallelDataDownloads.IsValid();
            var isMaxParallelConfigUpDownloadValid = this.MaxParallelConfigUpDownloads.IsValid();
            var isMaxParallelFirmwareUploadValid = this.MaxParallelFirmwareUpload.IsValid();
            return 
                isUdpPortSearchValid && 
                isUdpPortConfigureValid && 
                arePortsDifferent && 
                isSearchIntervalValid && 
                isMaxParallelDataDownloadValid &&
                isMaxParallelConfigUpDownloadValid && 
                isMaxParallelFirmwareUploadValid &&
                isSearchSensorValid &&
                isConfigureSensorValid;
        }

        public override bool Save()
        {
            // Reset first so the flag reflects only this save; each UDP value below ORs in whether
            // it differs from the stored one.
            this.udpOptionsWereChanged = false;

            // A null value leaves the stored setting unchanged; this holds for every value written
            // below.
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
                // Ports are stored as 16-bit values; Convert.ToUInt16 throws OverflowException for
                // values outside 0 to 65535.
                this.udpOptionsWereChanged |= this.UdpCommunicationOptions.QueryListenPort != Convert.ToUInt16(this.UdpPortSearchSensor.Value.Value);
                this.UdpCommunicationOptions.QueryListenPort = Convert.ToUInt16(this.UdpPortSearchSensor.Value.Value);
            }

            if (this.UdpPortConfigureSensor.Value != null)
            {
                this.udpOptionsWereChanged |= this.UdpCommunicationOptions.ConfigureListenPort != Convert.ToUInt16(this.UdpPortConfigureSensor.Value.Value);
                this.UdpCommunicationOptions.ConfigureListenPort = Convert.ToUInt16(this.UdpPortConfigureSensor.Value.Value);
            }

            if (this.SearchInterval.Value != null)
            {
                // Seconds are turned back into milliseconds before comparing, e.g. 90 becomes
                // 90000.
                this.udpOptionsWereChanged |= this.UdpCommunicationOptions.SearchIntervalMs != (this.SearchInterval.Value * 1000);
                this.UdpCommunicationOptions.SearchIntervalMs = this.SearchInterval.Value.Value * 1000;
            }

            // Replaces the whole wizard settings object; the array order matches the indices the
            // constructor reads back.
            this.InternalSettings.Proto.AnalyseOptions.AnalyseDataWizardSettings = new WelsavoObjectListViewSerializableSettings
            {
                ListViewColumnWidthsDouble = new double[] {
                        this.AlarmColumnWidth, 
                        this.SelectedColumnWidth, 
                        this.DeviceNameColumnWidth, 
                        this.SerialNumberColumnWidth, 
                        this.IpadressColumnWidth, 
                        this.FirmwareVersionColumnWidth, 
                        this.LastDownloadDateColumnWidth, 
                        this.StatusColumnWidth }  
            };

            // Integer division counts complete ten-entry blocks; row i's block starts at i * 10,
            // e.g. row 2 uses entries 20 to 29.
            var childrenCount = this.Contents.Count / IndexCountConst;
            for (var i = 0; i < childrenCount; i++)
            {
                var j = i * IndexCountConst;
                // Blank octets still join with dots, so a row whose octets are all blank gives
                // "...".
                var startIp = this.Contents[j] + "." + this.Contents[j + 1] + "." + this.Contents[j + 2] + "." + this.Contents[j + 3];
                var endIp = this.Contents[j + 4] + "." + this.Contents[j + 5] + "." + this.Contents[j + 6] + "." + this.Contents[j + 7];
                var username = this.Contents[j + UsernameIndexConst];
                var password = this.Contents[j + PasswordIndexConst];
                // The flag list must have at least as many entries as there are blocks;
                // CreateChildren and LoadChildren add one flag per block.
                var useDefaultUserNamePw = this.UseDefaultUsernamePassword[i];

                // A row is skipped only when every field is blank, the state RemoveChildren leaves
                // a removed row in. A row with only some octets filled is stored as typed, without
                // address checks.
                if ((startIp != "...") || (endIp != "...") || (username != string.Empty) || (password != string.Empty))
                {
                    var range = new SearchRangeOptions
                    {
                        EndIp = endIp,
                        Password = password,
                        StartIp = startIp,
                        Username = username,
                        UseDefaultUserPw = useDefaultUserNamePw
                    };
                    // Duplicates are only skipped as far as SearchRangeOptions equality recognises
                    // them. A row replaces the range it was loaded or last saved from; other
                    // removal happens in RemoveChildren.
                    var savedIndex = i < this.savedRanges.Count && this.savedRanges[i] != null ? this.InternalSettings.Proto.SearchRangeOptions.IndexOf(this.savedRanges[i]) : -1;
                    // The row's previous range was found in the stored list, so it is overwritten
                    // at the same position and the list order is kept.
                    if (savedIndex >= 0)
                    {
                        this.InternalSettings.Proto.SearchRangeOptions[savedIndex] = range;
                    }
                    else if (!this.InternalSettings.Proto.SearchRangeOptions.Contains(range))
                    {
                        // Otherwise the range is appended only if an equal one is not already
                        // stored.
                        this.InternalSettings.Proto.SearchRangeOptions.Add(range);
                    }

                    // Remembering the written range lets the next Save find and replace it again
                    // instead of adding a second copy.
                    if (i < this.savedRanges.Count)
                    {
                        this.savedRanges[i] = range;
                    }
                }
            }

            // The return value comes from the base implementation.
            return base.Save();
        }

        public void AfterSave()
        {
            // Does nothing unless the preceding Save changed a UDP port or the search interval, so
            // it must be called after Save.
            if (!this.udpOptionsWereChanged)
            {
                return;
            }

            // Each service is reloaded only if it is registered with the aggregator.
            if (ServiceAggregator.Contains<IDeviceStatusService>())
            {
                ServiceAggregator.Get<IDeviceStatusService>().ReloadServiceSettings();
            }

            IUdpCommunicatorService alarmService = null;
            if (ServiceAggregator.Contains<IUdpCommunicatorService>())
            {
                alarmService = ServiceAggregator.Get<IUdpCommunicatorService>();
            }

            // The communicator is reloaded through its IDeviceStatusQuery interface; the explicit
            // cast throws InvalidCastException if the registered service does not implement it.
            if (alarmService != null)
            {
                ((IDeviceStatusQuery)alarmService).ReloadServiceSettings();
            }
        }
        
        /// <param name="sender">reference to the button</param>
        public void OnSearchDevices(object sender)
        {
            // let´s check if the sender has the required unique keys
            // it is probably a button
            if (!(sender is Button senderButton))
            {
                return;
            }

            // it should be a grid
            if (!(VisualTreeHelper.GetParent(senderButton) is Grid))
            {
                return;
            }

            // the grid should have an item control as parent
            if (!(((Grid)VisualTreeHelper.GetParent(senderButton)).Parent is ItemsControl))
            {
                return;
            }

            // and the button should habe a name
            if (string.IsNullOrEmpty(senderButton.Name))
            {
                return;
            }

            // get the index of the first textbox from the button name
            int firstTextBoxIndex = int.Parse(new StringBuilder(senderButton.Name).Remove(0, ButtonNameLengthConst).ToString()) - IndexCountConst;

            // The index comes from the button name: "SearchButton20" leaves "20", minus 10 gives
            // 10, the start of row 1's block; a suffix that is not a number makes int.Parse throw.
            // The search starts only when all ten fields of the row are filled, username and
            // password included, whatever the row's default-credentials flag says.
            if ((string.IsNullOrEmpty(this.Contents[firstTextBoxIndex + PasswordIndexConst])) ||
                (string.IsNullOrEmpty(this.Contents[firstTextBoxIndex + UsernameIndexConst])) ||
                (string.IsNullOrEmpty(this.Contents[firstTextBoxIndex])) ||
                (string.IsNullOrEmpty(this.Contents[firstTextBoxIndex + 1])) ||
                (string.IsNullOrEmpty(this.Contents[firstTextBoxIndex + 2])) ||
                (string.IsNullOrEmpty(this.Contents[firstTextBoxIndex + 3])) ||
                (string.IsNullOrEmpty(this.Contents[firstTextBoxIndex + 4])) ||
                (string.IsNullOrEmpty(this.Contents[firstTextBoxIndex + 5])) ||
                (string.IsNullOrEmpty(this.Contents[firstTextBoxIndex + 6])) ||
                (string.IsNullOrEmpty(this.Contents[firstTextBoxIndex + 7])))
            {
                return;
            }

            // the value found in the first group of textboxes (parsed to IpAdress startIp)
            var startIpString = this.Contents[firstTextBoxIndex] + "." + this.Contents[firstTextBoxIndex + 1] + "." + this.Contents[firstTextBoxIndex + 2] + "." + this.Contents[firstTextBoxIndex + 3];
            
            // the value found in the second group of textboxes (parsed to IpAdress endIp)
            var endIpString = this.Contents[firstTextBoxIndex + 4] + "." + this.Contents[firstTextBoxIndex + 5] + "." + this.Contents[firstTextBoxIndex + 6] + "." + this.Contents[firstTextBoxIndex + 7];
            // IPAddress.Parse throws on text such as an octet above 255; the search is then
            // abandoned with no message.
            IPAddress startIp;
            IPAddress endIp;
            try
            {
                startIp = IPAddress.Parse(startIpString);
                endIp = IPAddress.Parse(endIpString);
            }
            catch (Exception)
            {
                // if the parsing of the IP address fails
                return;
            }

            // lets perform the asynchronous search of the devices with the given ip range and show the progress with a progress bar 
            // get the service
            this.progressService = ServiceAggregator.Get<IMultipleProgressService>();

            // set some properties of the progress bar
            this.progressService.Title = Strings.OptionPageCommunicationSettingsSearchDevicesSearchingDevicesHeader;
            this.progressService.ShowOverAll = false;

            // define the arguments of the search
            var arguments = new System.Collections.Generic.List<object> { startIp, endIp, this.Contents[firstTextBoxIndex + UsernameIndexConst], this.Contents[firstTextBoxIndex + PasswordIndexConst] };

            // register the search worker and start it
            var progressId = this.progressService.AddProgress(Strings.OptionPageCommunicationSettingsSearchDevicesSearchingDevices, 1, true, this.SearchDevices, arguments.ToArray());
            // SearchDevices is the worker registered above and receives the argument array; its
            // results reach Devices through AddSearchResult.
            this.progressService.StartProgress(progressId, 100);
        }

        public void OnSaveDevices()
        {
            // Each selected device is marked as manually added and passed to the device
            // information service, then dropped from the result list.
            var smartDeviceInfoService = ServiceAggregator.Get<IDeviceInformationService>();
            var savedDevices = new System.Collections.Generic.List<DeviceInformation>();

            foreach (var device in this.Devices)
            {
                if (device.Selected)
                {
                    device.ManuallSensor = true;
                    smartDeviceInfoService.SetDeviceSpecificInformation(device);
                    savedDevices.Add(device);
                }
            }

            // Removal happens in a second loop because changing Devices inside the foreach over it
            // would throw InvalidOperationException.
            foreach (DeviceInformation item in savedDevices)
            {
                this.Devices.Remove(item);
            }
        }

        /// <param name="sender">reference to the button</param>
        /// <param name="list">reference to the list</param>
        public ObservableCollection<ItemsControl> RemoveChildren(object sender, ObservableCollection<ItemsControl> list)
        {
            // A null or empty list yields a new empty collection rather than null.
            if (list == null || list.Count == 0)
            {
                return new ObservableCollection<ItemsControl>();
            }

            // result is the caller's own collection, so the removal below changes it in place as
            // well as returning it.
            var result = list;

            // let´s check if the sender has the required unique keys
            // it is probably a button
            if (!(sender is Button senderButton))
            {
                return result;
            }

            // it should be a grid
            if (!(VisualTreeHelper.GetParent(senderButton) is Grid senderGrid))
            {
                return result;
            }

            // let´s iterate through all children and find all search buttons and textboxes
            // the next search button and its corresponding textboxes found hold the values we are interested in
            foreach (var item in senderGrid.Children)
            {
                // The first named button decides the outcome: only names starting with
                // "SearchButton" are processed, any other name ends the scan, and unnamed buttons
                // such as the delete button are passed over.
                if (item is Button button)
                {
                    var buttonNameBuffer = new char[ButtonNameLengthConst];
                    if (!string.IsNullOrEmpty(button.Name))
                    {
                        // ReadBlock copies at most twelve characters; a shorter name leaves null
                        // characters in the buffer, so it never equals the prefix.
                        new StringReader(button.Name).ReadBlock(buttonNameBuffer, 0, ButtonNameLengthConst);
                        if (new string(buttonNameBuffer) != "SearchButton")
                        {
                            break;
                        }

                        // Same parsing as in OnSearchDevices, e.g. "SearchButton30" gives 30 - 10
                        // = 20, the start of row 2's block.
                        int firstTextBoxIndex = int.Parse(new StringBuilder(button.Name).Remove(0, ButtonNameLengthConst).ToString()) - IndexCountConst;

                        // delete child from SearchRangeOptions list of smartcheckd
                        for (int i = this.InternalSettings.Proto.SearchRangeOptions.Count - 1; i >= 0; i--)
                        {
                            // The stored list is scanned from the end and only the first match is
                            // removed. A match needs all four text fields to equal the row's
                            // current text; the default-credentials flag is not compared, and a
                            // range whose fields were edited since loading does not match.
                            SearchRangeOptions search = this.InternalSettings.Proto.SearchRangeOptions[i];
                            var startIp = this.Contents[firstTextBoxIndex] + "." + this.Contents[firstTextBoxIndex + 1] + "." + this.Contents[firstTextBoxIndex + 2] + "." + this.Contents[firstTextBoxIndex + 3];
                            var endIp = this.Contents[firstTextBoxIndex + 4] + "." + this.Contents[firstTextBoxIndex + 5] + "." + this.Contents[firstTextBoxIndex + 6] + "." + this.Contents[firstTextBoxIndex + 7];
                            var username = this.Contents[firstTextBoxIndex + UsernameIndexConst];
                            var password = this.Contents[firstTextBoxIndex + PasswordIndexConst];
                            if (search.EndIp == endIp && search.Password == password && search.StartIp == startIp && search.Username == username)
                            {
                                this.InternalSettings.Proto.SearchRangeOptions.RemoveAt(i);
                                break;
                            }
                        }

                         // The removal is persisted at once, independent of the page's Save.
                         this.InternalSettings.Save();

                        // The block is blanked, not removed, so later rows keep their indices and
                        // their bindings; the flag and savedRanges slot stay too, and Save skips
                        // the blank block.
                        for (int i = firstTextBoxIndex + 9; i >= firstTextBoxIndex; i--)
                        {
                            this.Contents[i] = string.Empty;
                        }

                        break;
                    }
                }
            }

            // The row's grid sits inside an ItemsControl created by CreateChildren or
            // LoadChildren; that control is the entry removed from the list.
            var parent = senderGrid.Parent as ItemsControl;
            if (parent == null)
            {
                return result;
            }

            // Equals on WPF elements compares references, so only that exact row control is
            // removed.
            for (var i = 0; i < result.Count; i++)
            {
                if (result[i].Equals(parent))
                {
                    result.Remove(parent);
                }
            }

            return result;
        }
        
        /// <param name="list">item list with items</param>
        /// <returns>item list with items</returns>
        public ObservableCollection<ItemsControl> CreateChildren(ObservableCollection<ItemsControl> list)
        {
            // A null or empty list is replaced by a new collection, so the caller must use the
            // returned one.
            if (list == null || list.Count == 0)
            {
                list = new ObservableCollection<ItemsControl>();
            }

            // A WPF element name must not start with a digit, hence the letter before the 32 hex
            // digits of the GUID.
            var uniqueKey = "i" + System.Guid.NewGuid().ToString("N");
            // Appends a new block of ten: eight empty octets and preset credentials at offsets 8
            // and 9.
            for (var i = 0; i < IndexCountConst; i++)
            {
                if (i == UsernameIndexConst)
                {
                    this.Contents.Add("admin");
                }
                else if (i == PasswordIndexConst)
                {
                    this.Contents.Add("admin123");
                }
                else
                {
                    this.Contents.Add(string.Empty);
                }
            }

            // The flag starts set, so the username and password boxes start disabled; the new row
            // has no stored range yet.
            this.UseDefaultUsernamePassword.Add(true);
            this.savedRanges.Add(null);
            var rowControl = new ItemsControl { Name = uniqueKey };
            
            // All indices are computed back from the new count. Example: as the third row, Count
            // is 30, so the boxes bind 20 to 29, the button becomes "SearchButton30" and the flag
            // index is 30 / 10 - 1 = 2.
            var rowGrid = XamlReader.Load(XmlReader.Create(new StringReader(string.Format(GridLayoutConst, this.Contents.Count - IndexCountConst, this.Contents.Count - PasswordIndexConst, this.Contents.Count - UsernameIndexConst, this.Contents.Count - 7, this.Contents.Count - 6, this.Contents.Count - 5, this.Contents.Count - 4, this.Contents.Count - 3, this.Contents.Count - 2, this.Contents.Count - 1, this.Contents.Count, (this.Contents.Count / IndexCountConst) - 1)))) as Grid;
            // If the markup does not yield a Grid the list is returned without a new row, but the
            // ten entries, the flag and the savedRanges slot added above remain.
            if (rowGrid == null)
            {
                return list;
            }

            rowControl.Items.Add(rowGrid);
            list.Add(rowControl);
            return list;
        }

        // select all
        public void SelectAllSensors()
        {
            // Only online devices change; offline ones keep their selection. Each change is made
            // under the device's SyncRoot lock.
            foreach (var device in this.Devices)
            {
                if (device != null && device.Online)
                {
                    lock (device.SyncRoot)
                    {
                        device.Selected = true;
                    }
                }
            }
        }

        // select none
        public void SelectNoneSensors()
        {
            // Same rule as SelectAllSensors: only online devices are cleared, each under its
            // SyncRoot lock.
            foreach (var device in this.Devices)
            {
                if (device != null && device.Online)
                {
                    lock (device.SyncRoot)
                    {
                        device.Selected = false;
                    }
                }
            }
        }

        // invert selection
        public void InvertSelection()
        {
            // invert the status of selection, selected sensors will be unselected and vice versa 
            foreach (var device in this.Devices)
            {
                // Offline devices are left as they are.
                if (device != null && device.Online)
                {
                    if (device.Selected)
                    {
                        lock (device.SyncRoot)
                        { 
                            device.Selected = false;
                        }
                    }
                    else
                    {
                        lock (device.SyncRoot)
                        {
                            device.Selected = true;
                        }
                    }
                }
            }
        }

        public void LoadChildren()
        {
            // Start of the current row's block in Contents. It counts from 0, so the bindings line
            // up with Contents only when Contents held no blocks before this call.
            int position = 0;

            if (this.ChildrenList == null)
            {
                this.ChildrenList = new ObservableCollection<ItemsControl>();
            }

            var settings = this.InternalSettings.Proto.SearchRangeOptions;
            foreach (var item in settings)
            {
                var startIp = item.StartIp;
                var endIp = item.EndIp;
                var username = item.Username;
                var password = item.Password;
                var useDefaultUserNamePw = item.UseDefaultUserPw;

                // A stored range missing any of the four text fields is skipped and gets no row.
                if (!string.IsNullOrEmpty(startIp) && !string.IsNullOrEmpty(endIp) && !string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
                {
                    // Each address must split into at least four parts; fewer makes the indexing
                    // below throw IndexOutOfRangeException, and parts after the fourth are
                    // ignored.
                    var ipAdressStart = startIp.Split('.');
                    var ipAdressEnd = endIp.Split('.');
                    this.Contents.Add(ipAdressStart[StartIpIndexInArrayConst]);
                    this.Contents.Add(ipAdressStart[EndIpIndexInArrayConst]);
                    this.Contents.Add(ipAdressStart[UsernameIndexInArrayConst]);
                    this.Contents.Add(ipAdressStart[PasswordIndexInArrayConst]);
                    this.Contents.Add(ipAdressEnd[StartIpIndexInArrayConst]);
                    this.Contents.Add(ipAdressEnd[EndIpIndexInArrayConst]);
                    this.Contents.Add(ipAdressEnd[UsernameIndexInArrayConst]);
                    this.Contents.Add(ipAdressEnd[PasswordIndexInArrayConst]);
                    this.Contents.Add(username);
                    this.Contents.Add(password);
                    // The flag and saved range are appended at the same row index as the block
                    // just added.
                    this.UseDefaultUsernamePassword.Add(useDefaultUserNamePw);
                    this.savedRanges.Add(item);

                    // Box slots come from position, while the button suffix and flag index come
                    // from the count. Example: for the second loaded range position is 10, so the
                    // boxes bind 10 to 19, the button is "SearchButton20" and the flag index is 1.
                    var rowGrid = XamlReader.Load(XmlReader.Create(new StringReader(string.Format(GridLayoutConst, position + FirstTextBoxIndexConst, position + SecondTextBoxIndexConst, position + ThirdTextBoxIndexConst, position + FourthTextBoxIndexConst, position + FifthTextBoxIndexConst, position + SixthTextBoxIndexConst, position + SeventhTextBoxIndexConst, position + EighthTextBoxIndexConst, position + UsernameIndexConst, position + PasswordIndexConst, this.Contents.Count, (this.Contents.Count / IndexCountConst) - 1)))) as Grid;
                    var rowControl = new ItemsControl();
                    rowControl.Items.Add(rowGrid);

                    // If the row control is already listed, what was just added is rolled back and
                    // loading stops: ten strings, then the flag at the new count / 10 (e.g. 30
                    // entries drop to 20, giving index 2), then the last saved range.
                    if (this.ChildrenList.Contains(rowControl))
                    {
                        // after there was already some children deleted before
                        // delete previously added settings
                        this.Contents.RemoveRange(this.Contents.Count - IndexCountConst, IndexCountConst);
                        this.UseDefaultUsernamePassword.RemoveAt(this.Contents.Count / IndexCountConst);
                        this.savedRanges.RemoveAt(this.savedRanges.Count - 1);
                        return;
                    }

                    this.ChildrenList.Add(rowControl);

                    // Advances to the next block only for ranges that produced a row, so skipped
                    // ranges leave no gap.
                    position += IndexCountConst;
                }
            }
        }

        /// <param name="sender">reference to the calling button</param>
        /// <param name="e">event args</param>
        private void SearchDevices(object sender, DoWorkEventArgs e)
        {
            // check the passed parameters
            var args = e?.Argument as object[];

            if (args == null)
            {
                return;
            }

            if (args.Length < 4)
            {
                return;
            }

            var startIp = args[0] as IPAddress;
            var endIp = args[1] as IPAddress;
            var username = args[2] as string;
            var password = args[3] as string;

            // SearchDevices runs as the progress worker. Its arguments arrive as these four objects
            // in that order (the progress's identifier follows them), otherwise it does nothing.
            if (startIp == null || endIp == null || username == null || password == null)
            {
                return;
            }

            // search for devices
            var deviceList = this.SmartCheckFinder.SearchSmartChecks(startIp, endIp, username, password);

            // run the add result in the current working task
            if (this.Dispatcher != null && this.Dispatcher.CheckAccess())
            {
                // On the dispatcher thread the result is added directly.
                this.AddSearchResult(deviceList);
                return;
            }

            // From a worker thread, Invoke blocks until AddSearchResult has run on the dispatcher
            // thread at Send priority, so the bound collection is changed only there. With no
            // dispatcher the result is dropped.
            this.Dispatcher?.Invoke(DispatcherPriority.Send, new Action<System.Collections.Generic.List<DeviceInformation>>(this.AddSearchResult), deviceList);
        }

        private void AddSearchResult(System.Collections.Generic.List<DeviceInformation> devicelist)
        {
            // A null or empty search result leaves ShowDeviceList unchanged.
            if (devicelist == null || devicelist.Count == 0)
            {
                return;
            }

            // find if deviceinformation is already known
            foreach (DeviceInformation di in devicelist)
            {
                // QueryDeviceInformationService.RescanProcess is asynchronous 
                // it can be that this component was already found 
                if (this.DeviceInformationService.DeviceInformations.Contains(di))
                {
                    continue;
                }

                // component could be already found this time by this function this function is called asynchronously multiple times
                if (this.alreadyFoundList.Contains(di))
                {
                    continue;
                }

                // put the darn thing to device list, otherwise the user will not see it anyway
                this.Devices.Add(di);
                this.alreadyFoundList.Add(di);
            }

            // The list is shown whenever the search returned devices, even if every one was
            // skipped as already known.
            this.ShowDeviceList = true;
        }

        /// <summary>
        /// Returns true when value equals the stored search port or UdpBaseCommunication reports it
        /// available; the stored port is accepted without asking.
        /// </summary>
        private bool IsSearchSensorPortUsed(int value)
        {
            bool isSearchSensor = this.UdpCommunicationOptions.QueryListenPort == value;
            if (!isSearchSensor)
            {
                isSearchSensor = UdpBaseCommunication.IsPortAvailable(value);
            }

            return isSearchSensor;
        }

        /// <summary>
        /// Same rule for the configuration port: true when value equals the stored configure port
        /// or the port is reported available.
        /// </summary>
        private bool IsConfigureSensorPortUsed(int value)
        {
            bool isConfigureSensor = this.UdpCommunicationOptions.ConfigureListenPort == value;
            if (!isConfigureSensor)
            {
                isConfigureSensor = UdpBaseCommunication.IsPortAvailable(value);
            }

            return isConfigureSensor;
        }
    }
}

/*
 * Collects one set of network settings (DHCP mode, address, netmask, gateway, host name, device
 * name) for one or more selected sensors, checks them, sends them over UDP and reports one result
 * row per sensor. FillConfigureSensorContainer seeds the settings from the first selected device,
 * SetControls enables the inputs that fit the DHCP mode and sensor count, and IsValid sets one
 * ErrorObject per failing field. ConfigureSensors registers the reply and progress-closed
 * handlers, adds a progress entry per device and sends each configuration. Replies come in through
 * OnDeviceUpdated and are moved onto the UI thread. The Results list of serial numbers is shared
 * by every callback, and devices still missing from it when the progress form closes get a timeout
 * or cancel row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EventArgs;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.BusinessEntities;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Communication;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.LibVisual.Wpf.BusinessEntities;


namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    public class CommunicationConfigureSensorModel : BaseModel, ICommunicationConfigureSensorModel
    {
        #region fields

        /// <summary>
        /// Registered without a default, so it stays null until the constructor assigns a fresh
        /// container.
        /// </summary>
        public static readonly DependencyProperty ConfigureSensorContainerProperty = DependencyProperty.Register("ConfigureSensorContainer", typeof(IConfigureSensorContainer), typeof(CommunicationConfigureSensorModel));
        /// <summary>
        /// All five IsEnabled flags default to false, so every input stays disabled until
        /// SetControls runs.
        /// </summary>
        public static readonly DependencyProperty GatewayIsEnabledProperty = DependencyProperty.Register("GatewayIsEnabled", typeof(Boolean), typeof(CommunicationConfigureSensorModel), new PropertyMetadata(false));
        public static readonly DependencyProperty HostnameIsEnabledProperty = DependencyProperty.Register("HostnameIsEnabled", typeof(Boolean), typeof(CommunicationConfigureSensorModel), new PropertyMetadata(false));
        public static readonly DependencyProperty IpAddressIsEnabledProperty = DependencyProperty.Register("IpAddressIsEnabled", typeof(Boolean), typeof(CommunicationConfigureSensorModel), new PropertyMetadata(false));
        public static readonly DependencyProperty NameIsEnabledProperty = DependencyProperty.Register("NameIsEnabled", typeof(Boolean), typeof(CommunicationConfigureSensorModel), new PropertyMetadata(false));
        public static readonly DependencyProperty NetmaskIsEnabledProperty = DependencyProperty.Register("NetmaskIsEnabled", typeof(Boolean), typeof(CommunicationConfigureSensorModel), new PropertyMetadata(false));
        /// <summary>
        /// ValidAdress, ValidGateway, ValidHostname and ValidNetmask hold the error to show next to
        /// each field, and null means the field has no error.
        /// </summary>
        public static readonly DependencyProperty ValidAdressProperty = DependencyProperty.Register("ValidAdress", typeof(ErrorObject), typeof(CommunicationConfigureSensorModel));
        public static readonly DependencyProperty ValidDeviceNameErrorProperty = DependencyProperty.Register("ValidDeviceNameError", typeof(ErrorObject), typeof(CommunicationConfigureSensorModel), new PropertyMetadata(null));
        public static readonly DependencyProperty ValidGatewayProperty = DependencyProperty.Register("ValidGateway", typeof(ErrorObject), typeof(CommunicationConfigureSensorModel));
        public static readonly DependencyProperty ValidHostnameProperty = DependencyProperty.Register("ValidHostname", typeof(ErrorObject), typeof(CommunicationConfigureSensorModel));
        public static readonly DependencyProperty ValidNetmaskProperty = DependencyProperty.Register("ValidNetmask", typeof(ErrorObject), typeof(CommunicationConfigureSensorModel));
        /// <summary>
        /// Both services are fetched again on each ConfigureSensors call and kept here, so that
        /// MultipleProgressServiceFinished unregisters the same handlers that were registered.
        /// </summary>
        private IUdpCommunicatorService communicator;
        private IMultipleProgressService progressService;
        private IWindowsTools windowsTools;

        #endregion fields

        #region Constructors

        /// <summary>
        /// The container is created here because FillConfigureSensorContainer and the validators
        /// write to and read it without a null check.
        /// </summary>
        public CommunicationConfigureSensorModel()
        {
            ConfigureSensorContainer = new ConfigureSensorContainer();
            Results = new List<string>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Receives one UiResult row per device. When it is null no rows are produced, but
        /// AddCommunicationResult still records the serial number.
        /// </summary>
        public AddResult AddResult { get; set; }

        public IConfigureSensorContainer ConfigureSensorContainer
        {
            get
            {
                return (IConfigureSensorContainer)GetValue(ConfigureSensorContainerProperty);
            }
            set
            {
                SetValue(ConfigureSensorContainerProperty, value);
            }
        }

        public Boolean GatewayIsEnabled
        {
            get
            {
                return (bool)GetValue(GatewayIsEnabledProperty);
            }
            set
            {
                SetValue(GatewayIsEnabledProperty, value);
            }
        }

        public Boolean HostnameIsEnabled
        {
            get
            {
                return (bool)GetValue(HostnameIsEnabledProperty);
            }
            set
            {
                SetValue(HostnameIsEnabledProperty, value);
            }
        }

        public Boolean IpAddressIsEnabled
        {
            get
            {
                return (bool)GetValue(IpAddressIsEnabledProperty);
            }
            set
            {
                SetValue(IpAddressIsEnabledProperty, value);
            }
        }

        public Boolean NameIsEnabled
        {
            get
            {
                return (bool)GetValue(NameIsEnabledProperty);
            }
            set
            {
                SetValue(NameIsEnabledProperty, value);
            }
        }

        public Boolean NetmaskIsEnabled
        {
            get
            {
                return (bool)GetValue(NetmaskIsEnabledProperty);
            }
            set
            {
                SetValue(NetmaskIsEnabledProperty, value);
            }
        }

        public ErrorObject ValidAdress
        {
            get
            {
                return (ErrorObject)GetValue(ValidAdressProperty);
            }
            set
            {
                SetValue(ValidAdressProperty, value);
            }
        }

        /// <summary>
        /// Only IsValid and ResetErrorProvider write this error, so the setter is private.
        /// </summary>
        public ErrorObject ValidDeviceNameError
        {
            get
            {
                return (ErrorObject)GetValue(ValidDeviceNameErrorProperty);
            }
            private set
            {
                SetValue(ValidDeviceNameErrorProperty, value);
            }
        }

        public ErrorObject ValidGateway
        {
            get
            {
                return (ErrorObject)GetValue(ValidGatewayProperty);
            }
            set
            {
                SetValue(ValidGatewayProperty, value);
            }
        }

        public ErrorObject ValidHostname
        {
            get
            {
                return (ErrorObject)GetValue(ValidHostnameProperty);
            }
            set
            {
                SetValue(ValidHostnameProperty, value);
            }
        }

        public ErrorObject ValidNetmask
        {
            get
            {
                return (ErrorObject)GetValue(ValidNetmaskProperty);
            }
            set
            {
                SetValue(ValidNetmaskProperty, value);
            }
        }

        /// <summary>
        /// Used for the host name character filter and the host name check. It is created on first
        /// read unless a caller has assigned another implementation.
        /// </summary>
        public IWindowsTools WindowsTools
        {
            get
            {
                return windowsTools ?? (windowsTools = new WindowsTools());
            }
            set
            {
                windowsTools = value;
            }
        }

        /// <summary>
        /// Serial numbers of devices that already have a result row.
        /// AddTimeoutDevicesToActionResultList uses it to skip devices that have answered, and it
        /// is cleared at the start of each ConfigureSensors run.
        /// </summary>
        protected List<String> Results { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Sends the container's settings to every selected device, walking the list from last to
        /// first. Each device gets its own progress entry, started at 50, before its configuration
        /// goes out. Its status is built from the device's stored information.
        /// </summary>
        public void ConfigureSensors()
        {
            Results.Clear();
            progressService = ServiceAggregator.Get<IMultipleProgressService>();
            communicator = ServiceAggregator.Get<IUdpCommunicatorService>();
            // Both handlers are registered before the first send so that an early reply is not
            // lost. MultipleProgressServiceFinished removes them again.
            communicator.RegisterOnDeviceUpdate(OnDeviceUpdated);
            progressService.RegisterProgressFormClosed(MultipleProgressServiceFinished);
            progressService.InitMultipleProgressService(false, Strings.SendSettingsToSensor, SelectedDevices.Count, 5);

            // With cancel enabled the user can stop waiting, and devices with no reply by then are
            // reported as canceled instead of timed out.
            progressService.CancelEnabled = true;
            for (int i = SelectedDevices.Count - 1; i >= 0; i--)
            {
                DeviceInformation item = SelectedDevices[i];
                // Every device gets the same DHCP mode, netmask and gateway. GetUdpConfigure adds
                // address and names only when a single sensor is configured.
                SmartProductUdpConfigure config = GetUdpConfigure(item);
                Guid id = progressService.AddProgress(String.Format(Strings.SendNetworkSettingstoSensor, item.SerialNumber), 1, true, WaitForUpdateSensors, new Object[] { item.SerialNumber });
                progressService.StartProgress(id, 50);
                communicator.SendConfiguration(new SmartSensorDevice() { Config = config, Status = new SmartProductUdpStatus(item) });
            }
        }

        /// <summary>
        /// Seeds the edit container from the first selected device. When several devices are
        /// selected, address, host name and device name are cleared, because GetUdpConfigure sends
        /// those three only for a single sensor. DHCP mode, netmask and gateway are kept and apply
        /// to all devices.
        /// </summary>
        public void FillConfigureSensorContainer(ICommunicationWizardModel communicationWizardModel)
        {
            if (communicationWizardModel == null)
            {
                return;
            }

            // Clears the wizard's earlier results before this model adds new rows through the
            // copied delegate.
            communicationWizardModel.ClearResults();
            SelectedDevices = communicationWizardModel.SelectedDevices;
            AddResult = new AddResult(communicationWizardModel.AddResult);
            // This is set before the empty check, so an empty selection leaves ConfigureOneSensor
            // false and all fields unchanged.
            ConfigureSensorContainer.ConfigureOneSensor = communicationWizardModel.SelectedDevices.Count == 1;
            if (communicationWizardModel.SelectedDevices.Count == 0)
            {
                return;
            }

            DeviceInformation item = communicationWizardModel.SelectedDevices[0];
            ConfigureSensorContainer.Gateway = new SmartProductIpAdress() { TcpIpAdressAsString = item.Gateway };
            ConfigureSensorContainer.Hostname = item.Hostname;
            ConfigureSensorContainer.IpAdress = new SmartProductIpAdress() { TcpIpAdressAsString = item.Address };

            // Selects the mode entry whose kind equals the device's DHCP mode. If none matches,
            // SelectedMode keeps its previous value.
            foreach (EnumContent entry in ConfigureSensorContainer.Mode)
            {
                if (Equals(entry.EnumKind, item.DhcpMode))
                {
                    ConfigureSensorContainer.SelectedMode = entry;
                    break;
                }
            }

            ConfigureSensorContainer.Name = item.Name;
            ConfigureSensorContainer.Netmask = new SmartProductIpAdress() { TcpIpAdressAsString = item.Netmask };
            if (!ConfigureSensorContainer.ConfigureOneSensor)
            {
                ConfigureSensorContainer.IpAdress = new SmartProductIpAdress();
                ConfigureSensorContainer.Hostname = String.Empty;
                ConfigureSensorContainer.Name = String.Empty;
            }
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so all bad fields show their
        /// error at once. The result is false if any check failed, and ResetErrorProvider first
        /// clears errors left from an earlier call.
        /// </summary>
        public Boolean IsValid()
        {
            var result = true;
            ResetErrorProvider();
            if (!IsValidAdressInput())
            {
                ValidAdress = new ErrorObject(Strings.UdpInvalidIpAdress);
                result = false;
            }

            if (!IsValidGatewayInput())
            {
                ValidGateway = new ErrorObject(Strings.UdpInvalidGateway);
                result = false;
            }

            if (!IsValidNetmaskInput())
            {
                ValidNetmask = new ErrorObject(Strings.UdpInvalidNetMask);
                result = false;
            }

            if (!IsValidHostNameInput())
            {
                ValidHostname = new ErrorObject(Strings.InvalidHostName);
                result = false;
            }

            // The device name is checked only for a single sensor. Example: "ab" has length 2 and
            // gets the combined length and character message. "a/b" passes the length test and
            // then fails the character pattern, so it gets only the character message.
            if (ConfigureSensorContainer.ConfigureOneSensor && (String.IsNullOrEmpty(ConfigureSensorContainer.Name) || ConfigureSensorContainer.Name.Length < 3 || ConfigureSensorContainer.Name.Length > 80))
            {
                ValidDeviceNameError = new ErrorObject(String.Format("{0}{1}{2}", Strings.ErrorLengthOfDeviceName, Environment.NewLine, Strings.ErrorCharacterOfDeviceName));
                result = false;
            }
            else if (ConfigureSensorContainer.ConfigureOneSensor && !IsValidDeviceNameInput())
            {
                ValidDeviceNameError = new ErrorObject(Strings.ErrorCharacterOfDeviceName);
                result = false;
            }

            return result;
        }


        public void ResetErrorProvider()
        {
            ValidAdress = null;
            ValidGateway = null;
            ValidNetmask = null;
            ValidHostname = null;
            ValidDeviceNameError = null;
        }

        /// <summary>
        /// Enables inputs from the DHCP mode and sensor count. NoDhcp with one sensor enables all
        /// five. NoDhcp with several sensors enables only netmask and gateway. ClientEnable
        /// disables the host name. With no mode selected, only the name follows the sensor count.
        /// </summary>
        public void SetControls()
        {
            EnumContent mode = ConfigureSensorContainer.SelectedMode;
            Boolean iOneSensor = ConfigureSensorContainer.ConfigureOneSensor;
            IpAddressIsEnabled = (mode != null && (DhcpMode)mode.EnumKind == DhcpMode.NoDhcp) && iOneSensor;
            NetmaskIsEnabled = mode != null && (DhcpMode)mode.EnumKind == DhcpMode.NoDhcp;
            GatewayIsEnabled = mode != null && (DhcpMode)mode.EnumKind == DhcpMode.NoDhcp;
            HostnameIsEnabled = iOneSensor && mode != null && (DhcpMode)mode.EnumKind != DhcpMode.ClientEnable;
            NameIsEnabled = iOneSensor;
        }

        /// <summary>
        /// Filters typed text so the kept digits always form a value from 0 to 255. Each
        /// non-whitespace character is appended only if the result still parses as a Byte. Example:
        /// "2567" keeps "2" and "25", then rejects "256" and "257", giving "25". Null or empty text
        /// gives an empty string.
        /// </summary>
        public String ValidateByte(String text)
        {
            String result = String.Empty;
            if (String.IsNullOrEmpty(text))
            {
                return String.Empty;
            }

            foreach (Char character in text)
            {
                Byte test;
                if (!Char.IsWhiteSpace(character) && Byte.TryParse(result + character, out test))
                {
                    result = result + character;
                }
            }

            return result;
        }

        /// <summary>
        /// Keeps, in order, only the characters WindowsTools accepts for a host name. It expects a
        /// non-null string, and empty input gives an empty string.
        /// </summary>
        public String ValidateHostName(String textboxHostname)
        {
            var result =String.Empty;
            foreach (var character in textboxHostname)
            {
                if (WindowsTools.IsValidHostnameChar(character))
                {
                    result += character;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a red row whose message and tooltip say either canceled by the user or timed out.
        /// The serial number is recorded only when AddResult exists.
        /// </summary>
        private void AddCancelOrTimeoutResult(DeviceInformation deviceInformation, Boolean canceled)
        {
            if (AddResult == null)
            {
                return;
            }

            // Recording the serial number marks the device as reported, so later passes over the
            // selection do not add a second row for it.
            Results.Add(deviceInformation.SerialNumber);
            var uiResult = new UiResult
            {
                IpAdress = deviceInformation.Address,
                SerialNumber = deviceInformation.SerialNumber,
                DeviceName = deviceInformation.Name,
                ResultState = ActionResultIcon.IconRed,
                ResultStateImage = ImageResourceHelper.GetImageAsSource(ImageResourceHelper.RedPoint16x16ResourceName()),
                Message = canceled ? Strings.CommunicationCanceledByUser : Strings.TimeOut,
                ToolTipText = canceled ? Strings.CommunicationCanceledByUser : Strings.TimeOut
            };
            AddResult(uiResult);
        }

        /// <summary>
        /// Records the serial number first, so the device counts as answered even when no row is
        /// shown. On success the device's new status is copied into the shared device information.
        /// It then adds a green row for success or a red one for failure.
        /// </summary>
        private void AddCommunicationResult(SmartSensorDevice device, Boolean updated)
        {
            Results.Add(device.Status.SerialNumber.ToString());
            if (updated)
            {
                var deviceInformation = ServiceAggregator.Get<IDeviceInformationService>().GetDeviceSpecificInformation(device.Status.SerialNumber.ToString());
                // The shared device record is updated under its own SyncRoot lock, so other code
                // that takes the same lock never sees a mix of old and new network values.
                lock (deviceInformation.SyncRoot)
                {
                    deviceInformation.Address = device.Status.TcpIpAdress.ToString();
                    deviceInformation.Netmask = device.Status.NetMask.ToString();
                    deviceInformation.Hostname = device.Status.HostName.ToString();
                    deviceInformation.Name = device.Status.DeviceName.ToString();
                    deviceInformation.Gateway = device.Status.GateWay.ToString();
                    deviceInformation.DhcpMode = device.Status.DhcpMode;
                }
            }

            if (AddResult == null)
            {
                return;
            }

            var uiResult = new UiResult
            {
                IpAdress = device.Status.TcpIpAdress.ToString(),
                SerialNumber = device.Status.SerialNumber.ToString(),
                DeviceName = device.Status.DeviceName.ToString(),
                Message = GetUpdateMessage(device, updated),
                ResultState = updated ? ActionResultIcon.IconGreen : ActionResultIcon.IconRed,
                ResultStateImage = ImageResourceHelper.GetImageAsSource(updated ? ImageResourceHelper.GreenPoint16x16ResourceName() : ImageResourceHelper.RedPoint16x16ResourceName()),
                ToolTipText = GetUpdateMessage(device, updated)
            };
            AddResult(uiResult);
        }

        /// <summary>
        /// Adds a timeout or cancel row for every selected device that has no recorded serial
        /// number. Dispatcher.Invoke at Send priority runs the work synchronously on the UI thread
        /// when called from elsewhere. Without a Dispatcher, no rows are added.
        /// </summary>
        private void AddTimeoutDevicesToActionResultList(Boolean canceled)
        {
            for (int i = SelectedDevices.Count - 1; i >= 0; i--)
            {
                DeviceInformation item = SelectedDevices[i];
                if (Results.Contains(item.SerialNumber) || Dispatcher == null)
                {
                    continue;
                }

                if (Dispatcher.CheckAccess())
                {
                    AddCancelOrTimeoutResult(item, canceled);
                }
                else
                {
                    Dispatcher.Invoke(DispatcherPriority.Send, new Action<DeviceInformation, Boolean>(AddCancelOrTimeoutResult), item, canceled);
                }
            }
        }

        /// <summary>
        /// Starts from a configure telegram created from the device's information. It overwrites
        /// DHCP mode, netmask and gateway for every device. Address, host name and device name are
        /// overwritten only for a single sensor, so with several sensors they stay as created from
        /// deviceInformation.
        /// </summary>
        private SmartProductUdpConfigure GetUdpConfigure(DeviceInformation deviceInformation)
        {
            var result = new SmartProductUdpConfigure(deviceInformation);

            // SelectedMode must be set before this runs, because its kind is cast without a null
            // check.
            result.UdpTelegramm.DhcpMode = (DhcpMode)ConfigureSensorContainer.SelectedMode.EnumKind;
            result.UdpTelegramm.NetMask.TcpIpAdressAsString = ConfigureSensorContainer.Netmask.TcpIpAdressAsString;
            result.UdpTelegramm.GateWay.TcpIpAdressAsString = ConfigureSensorContainer.Gateway.TcpIpAdressAsString;
            if (ConfigureSensorContainer.ConfigureOneSensor)
            {
                result.UdpTelegramm.TcpIpAdress.TcpIpAdressAsString = ConfigureSensorContainer.IpAdress.TcpIpAdressAsString;
                result.UdpTelegramm.HostName.ValuesAsString = ConfigureSensorContainer.Hostname;
                result.UdpTelegramm.DeviceName.ValuesAsString = ConfigureSensorContainer.Name;
            }

            return result;
        }

        /// <summary>
        /// Success is reported only when the device was updated and its error code is Ok. An update
        /// with any other code falls through to the switch. A failed update with code Ok reaches
        /// the default branch and reads as failed.
        /// </summary>
        private String GetUpdateMessage(SmartSensorDevice device, Boolean updated)
        {
            if (updated)
            {
                if (device.Status.ErrorCode.UdpErrorCode.Equals(SmartProductUdpErrorcode.Ok))
                {
                    return Strings.successful;
                }
            }

            switch (device.Status.ErrorCode.UdpErrorCode)
            {
                case SmartProductUdpErrorcode.InvalidCommandSize:
                    return Strings.UdpInvalidCommandSize;
                case SmartProductUdpErrorcode.InvalidNetMask:
                    return Strings.UdpInvalidNetMask;
                case SmartProductUdpErrorcode.InvalidIpAdress:
                    return Strings.UdpInvalidIpAdress;
                case SmartProductUdpErrorcode.InvalidGateway:
                    return Strings.UdpInvalidGateway;
                case SmartProductUdpErrorcode.InCompatibleVersion:
                    return Strings.UdpInCompatibleVersion;
                case SmartProductUdpErrorcode.InvalidAuthetification:
                    return Strings.AuthenticationOnDeviceFailed;
                default:
                    return Strings.Failed;
            }
        }

        private Boolean IsValidAdressInput()
        {
            // With any DHCP mode other than OFF, the address is set by the network, so the typed
            // value is not checked. With several sensors the address is cleared and not sent.
            if (!ConfigureSensorContainer.ConfigureOneSensor || (DhcpMode)ConfigureSensorContainer.SelectedMode.EnumKind != DhcpMode.NoDhcp)
            {
                return true;
            }

            // Each typed part must parse as a byte before the combined address is checked.
            // Example: a part of "300" or "" rejects the address.
            return IsValidInput(ConfigureSensorContainer.IpAdressPartOne) && IsValidInput(ConfigureSensorContainer.IpAdressPartTwo) && IsValidInput(ConfigureSensorContainer.IpAdressPartThree) && IsValidInput(ConfigureSensorContainer.IpAdressPartFour) &&
                   ConfigureSensorContainer.IpAdress.IsValidIpAdress();
        }

        /// <summary>
        /// The pattern needs at least three characters. The first and last may not be whitespace or
        /// any of / : * ? &lt; &gt; = " | \ ^, while inner characters may also be spaces. Example:
        /// "My Sensor" matches, but " ab" and "a:b" do not.
        /// </summary>
        private Boolean IsValidDeviceNameInput()
        {
            if (String.IsNullOrWhiteSpace(ConfigureSensorContainer.Name) || ConfigureSensorContainer.Name.Length < 3 || ConfigureSensorContainer.Name.Length > 80)
            {
                return false;
            }

            var regex = new Regex("^([^/:*?<>=\"|\\s\\\\^])+([^/:*?<>=\"|\\\\^]){1,}([^/:*?<>=\"|\\s\\\\^])+$");
            return regex.IsMatch(ConfigureSensorContainer.Name);
        }

        /// <summary>
        /// Checked only when DHCP is off. An all-zero gateway is accepted. If the address or
        /// netmask is itself invalid, the gateway is not rejected for that, since those fields get
        /// their own error. Otherwise IsValidGatewayAddress must accept it against the address and
        /// netmask.
        /// </summary>
        private Boolean IsValidGatewayInput()
        {
            if ((DhcpMode)ConfigureSensorContainer.SelectedMode.EnumKind != DhcpMode.NoDhcp)
            {
                return true;
            }

            // The Gateway null test comes after the part checks and before TcpIpAdressAsUint is
            // read, which keeps that read from failing on a missing gateway.
            return IsValidInput(ConfigureSensorContainer.GatewayPartOne) && IsValidInput(ConfigureSensorContainer.GatewayPartTwo) && IsValidInput(ConfigureSensorContainer.GatewayPartThree) && IsValidInput(ConfigureSensorContainer.GatewayPartFour) && ConfigureSensorContainer.Gateway != null &&
                   (ConfigureSensorContainer.Gateway.TcpIpAdressAsUint == 0 || (!IsValidAdressInput() || !IsValidNetmaskInput() || ConfigureSensorContainer.Gateway.IsValidGatewayAddress(ConfigureSensorContainer.IpAdress, ConfigureSensorContainer.Netmask)));
        }

        private Boolean IsValidHostNameInput()
        {
            if (!ConfigureSensorContainer.ConfigureOneSensor)
            {
                return true;
            }

            // For a single sensor, an empty host name is always rejected, whatever the DHCP mode.
            if (String.IsNullOrEmpty(ConfigureSensorContainer.Hostname))
            {
                return false;
            }

            // WindowsTools decides what counts as a valid host name.
            return WindowsTools.IsValidHostName(ConfigureSensorContainer.Hostname);
        }

        /// <summary>
        /// Checks a single typed octet. "255" passes while "256", "-1" and "" fail. Byte.TryParse
        /// with default styles also lets surrounding whitespace through, so " 1" passes.
        /// </summary>
        private Boolean IsValidInput(String input)
        {
            if (String.IsNullOrEmpty(input))
            {
                return false;
            }

            if (!Byte.TryParse(input, out _))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Skipped unless DHCP is off. Then all four parts must be bytes and the whole value must
        /// pass IsValidNetmask.
        /// </summary>
        private Boolean IsValidNetmaskInput()
        {
            if ((DhcpMode)ConfigureSensorContainer.SelectedMode.EnumKind != DhcpMode.NoDhcp)
            {
                return true;
            }

            return IsValidInput(ConfigureSensorContainer.NetmaskPartOne) && IsValidInput(ConfigureSensorContainer.NetmaskPartTwo) && IsValidInput(ConfigureSensorContainer.NetmaskPartThree) && IsValidInput(ConfigureSensorContainer.NetmaskPartFour) && ConfigureSensorContainer.Netmask != null &&
                   ConfigureSensorContainer.Netmask.IsValidNetmask();
        }

        /// <summary>
        /// Runs when the progress form closes. The null check covers a close before
        /// ConfigureSensors has fetched the services. ProgressCanceled decides whether unanswered
        /// devices read as canceled or timed out.
        /// </summary>
        private void MultipleProgressServiceFinished(Object sender, System.EventArgs e)
        {
            if (progressService == null)
            {
                return;
            }

            AddTimeoutDevicesToActionResultList(progressService.ProgressCanceled);
            // Removing both handlers keeps a later ConfigureSensors run from stacking a second
            // copy, which would add duplicate rows.
            communicator.UnRegisterOnDeviceUpdate(OnDeviceUpdated);
            progressService.UnRegisterProgressFormClosed(MultipleProgressServiceFinished);
        }

        /// <summary>
        /// Handles a reply from the communicator, which may arrive on a thread other than the UI
        /// thread. The sender must be a SmartSensorDevice. The work is invoked synchronously on the
        /// Dispatcher so that Results and the result rows are changed on the UI thread.
        /// </summary>
        private void OnDeviceUpdated(Object sender, OnDeviceUpdateEventArgs onDeviceUpdateEvent)
        {
            var smartSensorDevice = sender as SmartSensorDevice;
            if (smartSensorDevice == null)
            {
                return;
            }

            if (Dispatcher == null)
            {
                return;
            }

            if (Dispatcher.CheckAccess())
            {
                AddCommunicationResult(smartSensorDevice, onDeviceUpdateEvent.Updated);
            }
            else
            {
                Dispatcher.Invoke(DispatcherPriority.Send, new Action<SmartSensorDevice, Boolean>(AddCommunicationResult), smartSensorDevice, onDeviceUpdateEvent.Updated);
            }
        }

        /// <summary>
        /// Background work for one progress entry. It expects an argument array holding the serial
        /// number and then the entry's Guid. It returns as soon as that serial number appears in
        /// Results, polling every 100 ms.
        /// </summary>
        private void WaitForUpdateSensors(Object sender, DoWorkEventArgs e)
        {
            if (e.Argument == null)
            {
                return;
            }

            var param = (Object[])e.Argument;
            if (param.Length < 2)
            {
                return;
            }

            var serialNumber = (String)param[0];
            do
            {
                // The scan runs from the end, where the newest serial numbers are added, and ends
                // the work as soon as a match is found.
                for (int i = Results.Count - 1; i >= 0; i--)
                {
                    if (Results[i] == serialNumber)
                    {
                        return;
                    }
                }

                Thread.Sleep(100);
            } while (!progressService.ProgressCanceled);

            // Reached only after the user cancels. The Guid names the progress entry that may now
            // be canceled.
            var uniqueId = (Guid)param[1];
            progressService.CancelProgressAllowed(uniqueId);
        }

        #endregion Methods
    }
}

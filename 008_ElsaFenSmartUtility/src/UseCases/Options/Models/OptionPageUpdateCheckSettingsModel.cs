/*
 * Backs the update-check options page, linking its fields to the CheckForUpdatesOptions of the
 * settings singleton. The constructor copies the proxy flag, address, port and the "no update
 * available" flag from settings into bindable properties. LoadIntervals must then fill the
 * interval list and select the stored interval, which Save needs. IsValid checks the port and
 * proxy host and publishes an address error. Save writes the values back and persists them.
 * CheckForUpdate validates and saves before running a check with a fresh helper, while
 * ShowMessageNoUpdateInfo writes straight to settings on every change, without Save.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.Windows;

using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using ElsaFen.LibVisual.Wpf.Helper;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Common.Models;

namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
    public class OptionPageUpdateCheckSettingsModel : BaseModel, IOptionPageUpdateCheckSettingsModel
    {
        /// <summary>
        /// Null while the address is valid; IsValid replaces it with an ErrorObject carrying the
        /// validation message.
        /// </summary>
        public static readonly DependencyProperty ProxyAddressErrorProperty =
            DependencyProperty.Register(nameof(ProxyAddressError), typeof(ErrorObject),
                typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata(null));
        public static readonly DependencyProperty ProxyAddressProperty =
            DependencyProperty.Register(nameof(ProxyAddress), typeof(string),
                typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata(null));
        public static readonly DependencyProperty IntervalsProperty =
            DependencyProperty.Register(nameof(Intervals), typeof(ObservableCollection<OptionUpdateIntervalCombo>),
                typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata(null));
        public static readonly DependencyProperty SelectedIntervalProperty =
            DependencyProperty.Register(nameof(SelectedInterval), typeof(OptionUpdateIntervalCombo),
                typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata(null));
        public static readonly DependencyProperty ProxyPortProperty =
            DependencyProperty.Register(nameof(ProxyPort), typeof(SiamIntegerUpDownValueObject),
                typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata(null));
        public static readonly DependencyProperty ShowMessageNoUpdateInfoProperty =
            DependencyProperty.Register(nameof(ShowMessageNoUpdateInfo), typeof(bool),
                typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata(false, ShowMessageNoUpdateInfoCallback));
        /// <summary>
        /// Backing field for UseProxyServer, which is a plain property raising PropertyChanged
        /// rather than a dependency property.
        /// </summary>
        private bool useProxyServer;

        public OptionPageUpdateCheckSettingsModel()
        {
            // Must be assigned before SetupBindingsFromSettings, which reads every initial value
            // from it.
            InternalSettings = Settings.Instance;
            SetupBindingsFromSettings();
        }
        public ISettings InternalSettings { get; set; }
        public ErrorObject ProxyAddressError
        {
            get => (ErrorObject)GetValue(ProxyAddressErrorProperty);
            set => SetValue(ProxyAddressErrorProperty, value);
        }
        public string ProxyAddress
        {
            get => (string)GetValue(ProxyAddressProperty);
            set => SetValue(ProxyAddressProperty, value);
        }
        public ObservableCollection<OptionUpdateIntervalCombo> Intervals
        {
            get => (ObservableCollection<OptionUpdateIntervalCombo>)GetValue(IntervalsProperty);
            set => SetValue(IntervalsProperty, value);
        }
        public OptionUpdateIntervalCombo SelectedInterval
        {
            get => (OptionUpdateIntervalCombo)GetValue(SelectedIntervalProperty);
            set => SetValue(SelectedIntervalProperty, value);
        }
        public bool UseProxyServer
        {
            get => useProxyServer;
            set
            {
                useProxyServer = value;
                RaisePropertyChanged(nameof(UseProxyServer));
                // Switching the proxy off resets the port to 8080. The null check matters because
                // SetupBindingsFromSettings sets this property before it creates ProxyPort.
                if (!useProxyServer && ProxyPort != null)
                    ProxyPort.Value = 8080;
            }
        }
        public SiamIntegerUpDownValueObject ProxyPort
        {
            get => (SiamIntegerUpDownValueObject)GetValue(ProxyPortProperty);
            set => SetValue(ProxyPortProperty, value);
        }
        public bool ShowMessageNoUpdateInfo
        {
            get => (bool)GetValue(ShowMessageNoUpdateInfoProperty);
            set => SetValue(ShowMessageNoUpdateInfoProperty, value);
        }
        public ICheckForUpdateHelper CheckForUpdateHelperInternal { get; set; }
        public void CheckForUpdate(Action callAction = null)
        {
            // Nothing is saved or checked when validation fails; the error shows up through
            // ProxyAddressError or the port object.
            if (!IsValid())
                return;

            Save();

            var logger = ServiceAggregator.Get<ILoggerService>().GetLogger("Main");
            try
            {
                // A helper assigned beforehand is used once. The finally clears it either way, so
                // the next call builds a new one with that call's callAction.
                if (CheckForUpdateHelperInternal == null)
                    CheckForUpdateHelperInternal = new CheckForUpdateHelper(logger, callAction);
                CheckForUpdateHelperInternal.CheckForUpdates(false);
            }
            finally
            {
                CheckForUpdateHelperInternal = null;
            }
        }
        public bool IsValid()
        {
            // Both checks run before being combined, so ProxyAddressError is refreshed even when
            // the port is already invalid.
            var checkProxyPort = ProxyPort.IsValid();
            var checkProxy = CheckProxy(out var proxyMessage);
            ProxyAddressError = checkProxy ? null : new ErrorObject(proxyMessage);
            return checkProxyPort && checkProxy;
        }
        public override bool Save()
        {
            // Needs SelectedInterval, which LoadIntervals sets only when the stored interval
            // matches an enum value.
            InternalSettings.Proto.CheckForUpdatesOptions.CheckForUpdates = SelectedInterval.Interval;
            InternalSettings.Proto.CheckForUpdatesOptions.UseProxy = UseProxyServer;
            if (UseProxyServer)
            {
                InternalSettings.Proto.CheckForUpdatesOptions.ProxyServer = ProxyAddress;
                // A null port value leaves the stored port as it was.
                if (ProxyPort.Value != null)
                    InternalSettings.Proto.CheckForUpdatesOptions.ProxyPort = ProxyPort.Value.Value;
            }
            else
            {
                InternalSettings.Proto.CheckForUpdatesOptions.ProxyServer = string.Empty;
                // With the proxy off, the port goes back to the value a new
                // CheckForUpdatesOptions(true) holds, and the address is blanked.
                InternalSettings.Proto.CheckForUpdatesOptions.ProxyPort =
                    new CheckForUpdatesOptions(true).ProxyPort;
            }
            InternalSettings.Save();
            return base.Save();
        }
        public void LoadIntervals()
        {
            // Assigning the property to itself runs its setter again: it raises PropertyChanged
            // and, if the proxy is off, resets the port to 8080.
            UseProxyServer = UseProxyServer;

            Intervals = new ObservableCollection<OptionUpdateIntervalCombo>();
            // Adds one entry per enum value in enum order, named from string resources. If none
            // matches the stored interval, SelectedInterval keeps its previous value.
            foreach (CheckForUpdatesInterval interval in Enum.GetValues(typeof(CheckForUpdatesInterval)))
            {
                var newInterval = new OptionUpdateIntervalCombo
                {
                    Interval = interval,
                    Name = StringResourceHelper.GetResourceString(interval)
                };
                Intervals.Add(newInterval);
                if (InternalSettings.Proto.CheckForUpdatesOptions.CheckForUpdates == interval)
                    SelectedInterval = newInterval;
            }
        }
        /// <summary>
        /// Fires only when the value changes, including the first assignment in
        /// SetupBindingsFromSettings if the stored flag is true.
        /// </summary>
        private static void ShowMessageNoUpdateInfoCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            if (dependencyObject is OptionPageUpdateCheckSettingsModel settingsModel)
                settingsModel.InternalSettings.Proto.CheckForUpdatesOptions.ShowUpdateNotAvailable = (bool)dependencyPropertyChangedEventArgs.NewValue;
        }
        /// <summary>
        /// Checks in order: empty address, then length over 255 or unknown host type, then IP or
        /// host-name syntax; the first failure sets the message.
        /// </summary>
        private bool CheckProxy(out string message)
        {
            message = string.Empty;

            //Test only if proxy configured
            if (!UseProxyServer)
                return true;

            if (string.IsNullOrEmpty(ProxyAddress))
            {
                message = Strings.ValidateFieldValueMustBeNotEmpty;
                return false;
            }

            // Uri.CheckHostName gives Unknown for text that is neither a DNS-style name nor an IP
            // address, e.g. "proxy server" with a space.
            var result = Uri.CheckHostName(ProxyAddress);
            if (ProxyAddress.Length > 255 || result == UriHostNameType.Unknown)
            {
                message = Strings.ProxyServerNotCorrect;
                return false;
            }

            IPAddress address;

            if (!IPAddress.TryParse(ProxyAddress, out address) && !new WindowsTools().IsValidHostName(ProxyAddress))
            {
                message = Strings.ProxyServerNotCorrect;
                return false;
            }
            return true;
        }
        private void SetupBindingsFromSettings()
        {
            UseProxyServer = InternalSettings.Proto.CheckForUpdatesOptions.UseProxy;
            ProxyAddress = InternalSettings.Proto.CheckForUpdatesOptions.ProxyServer;

            // Limits the port to the TCP range 1–65535 and starts from the stored port.
            ProxyPort = new SiamIntegerUpDownValueObject
            {
                Value = InternalSettings.Proto.CheckForUpdatesOptions.ProxyPort,
                Maximum = 65535,
                Minimum = 1
            };

            ShowMessageNoUpdateInfo = InternalSettings.Proto.CheckForUpdatesOptions.ShowUpdateNotAvailable;
        }
    }
}

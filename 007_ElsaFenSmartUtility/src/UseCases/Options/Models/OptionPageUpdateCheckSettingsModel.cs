/*
 * Backs the update-check options page: dependency properties hold the proxy address, port,
 * interval list and the no-update-message flag, while the proxy toggle is a plain field that
 * raises PropertyChanged. The constructor copies the stored CheckForUpdatesOptions from
 * Settings.Instance into these properties. LoadIntervals builds the interval choices and is the
 * only code here that sets SelectedInterval, which Save reads. CheckForUpdate validates, saves,
 * then runs one update check through a helper it discards afterwards, while the
 * ShowMessageNoUpdateInfo callback writes into the in-memory settings that the next Save persists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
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
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Common.Models;

namespace ElsaFen.SmartUtility.UseCases.Options.Models;

public class OptionPageUpdateCheckSettingsModel : BaseModel, IOptionPageUpdateCheckSettingsModel
{
    /// <summary>
    /// Set by IsValid from CheckProxy: null means the proxy address passed, otherwise it carries
    /// the validation message.
    /// </summary>
    public static readonly DependencyProperty ProxyAddressErrorProperty = DependencyProperty.Register("ProxyAddressError", typeof(ErrorObject), typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata((object)null));

    public static readonly DependencyProperty ProxyAddressProperty = DependencyProperty.Register("ProxyAddress", typeof(string), typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata((object)null));

    public static readonly DependencyProperty IntervalsProperty = DependencyProperty.Register("Intervals", typeof(List<OptionUpdateIntervalCombo>), typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata((object)null));

    public static readonly DependencyProperty SelectedIntervalProperty = DependencyProperty.Register("SelectedInterval", typeof(OptionUpdateIntervalCombo), typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata((object)null));

    /// <summary>
    /// Kept as a plain field rather than a dependency property, so the setter reports changes
    /// itself through RaisePropertyChanged.
    /// </summary>
    private bool useProxyServer;

    public static readonly DependencyProperty ProxyPortProperty = DependencyProperty.Register("ProxyPort", typeof(SiamIntegerUpDownValueObject), typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata((object)null));

    /// <summary>
    /// The change callback mirrors every new value into the settings object without saving it.
    /// </summary>
    public static readonly DependencyProperty ShowMessageNoUpdateInfoProperty = DependencyProperty.Register("ShowMessageNoUpdateInfo", typeof(bool), typeof(OptionPageUpdateCheckSettingsModel), new PropertyMetadata(false, ShowMessageNoUpdateInfoCallback));

    private ISettings internalSettings;

    /// <summary>
    /// Lives only for the duration of one CheckForUpdate call; a helper assigned through the
    /// property beforehand is used instead of a new one.
    /// </summary>
    private ICheckForUpdateHelper checkForUpdateHelperInternal;

    public ISettings InternalSettings
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return internalSettings;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            internalSettings = value;
        }
    }

    public ErrorObject ProxyAddressError
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (ErrorObject)GetValue(ProxyAddressErrorProperty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(ProxyAddressErrorProperty, value);
        }
    }

    public string ProxyAddress
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (string)GetValue(ProxyAddressProperty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(ProxyAddressProperty, value);
        }
    }

    public List<OptionUpdateIntervalCombo> Intervals
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (List<OptionUpdateIntervalCombo>)GetValue(IntervalsProperty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(IntervalsProperty, value);
        }
    }

    public OptionUpdateIntervalCombo SelectedInterval
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (OptionUpdateIntervalCombo)GetValue(SelectedIntervalProperty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(SelectedIntervalProperty, value);
        }
    }

    public bool UseProxyServer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return useProxyServer; 
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The setter runs from SetupBindingsFromSettings before ProxyPort is created, hence
            // the null check on ProxyPort.
            useProxyServer = value; base.RaisePropertyChanged("UseProxyServer");
            // Turning the proxy off resets the port editor to 8080, so a later re-enable starts
            // from that value.
            if (!useProxyServer && ProxyPort != null)
            {
                ProxyPort.Value = 8080;
            }
        }
    }

    public SiamIntegerUpDownValueObject ProxyPort
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (SiamIntegerUpDownValueObject)GetValue(ProxyPortProperty);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(ProxyPortProperty, value);
        }
    }

    public bool ShowMessageNoUpdateInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (bool)GetValue(ShowMessageNoUpdateInfoProperty);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(ShowMessageNoUpdateInfoProperty, value);
        }
    }

    public ICheckForUpdateHelper CheckForUpdateHelperInternal
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return checkForUpdateHelperInternal;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            checkForUpdateHelperInternal = value;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CheckForUpdate(Action callAction = null)
    {
        // Invalid input returns before anything is saved or checked.
        if (!IsValid())
        {
            return;
        }
        Save();
        IMessageLogger logger = ServiceAggregator.Get<ILoggerService>().GetLogger("CheckForUpdateDialog");
        try
        {
            if (CheckForUpdateHelperInternal == null)
            {
                // The logger and callAction reach the helper only when it is created here; a
                // preassigned helper ignores both.
                CheckForUpdateHelperInternal = new CheckForUpdateHelper(logger, callAction);
            }
            CheckForUpdateHelperInternal.CheckForUpdates(false);
        }
        finally
        {
            // Clearing in finally means the next call builds a fresh helper even if the check
            // threw.
            CheckForUpdateHelperInternal = null;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsValid()
    {
        // Both checks always run, so ProxyAddressError is refreshed even when the port is already
        // invalid; for example an invalid port with a valid address gives false with a null error.
        bool result = ProxyPort.IsValid();
        ProxyAddressError = (CheckProxy(out var message) ? null : new ErrorObject(message));
        return result & ProxyAddressError == null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool Save()
    {
        // SelectedInterval has to be non-null here, which in this class only LoadIntervals
        // ensures.
        InternalSettings.Proto.CheckForUpdatesOptions.CheckForUpdates = SelectedInterval.Interval;
        InternalSettings.Proto.CheckForUpdatesOptions.UseProxy = UseProxyServer;
        if (UseProxyServer)
        {
            InternalSettings.Proto.CheckForUpdatesOptions.ProxyServer = ProxyAddress;
            // A port editor with no value leaves the previously stored port unchanged.
            if (ProxyPort.Value.HasValue)
            {
                InternalSettings.Proto.CheckForUpdatesOptions.ProxyPort = ProxyPort.Value.Value;
            }
        }
        else
        {
            InternalSettings.Proto.CheckForUpdatesOptions.ProxyServer = string.Empty;
            // A freshly constructed CheckForUpdatesOptions(true) supplies the default port, so a
            // disabled proxy stores that default rather than the edited value.
            InternalSettings.Proto.CheckForUpdatesOptions.ProxyPort = new CheckForUpdatesOptions(true).ProxyPort;
        }
        // Settings are written before the base Save runs, and the result returned is the base
        // class's.
        InternalSettings.Save();
        return base.Save();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadIntervals()
    {
        // Self-assignment re-runs the setter: it raises PropertyChanged and, when the proxy is
        // off, resets the port to 8080.
        UseProxyServer = UseProxyServer;
        Intervals = new List<OptionUpdateIntervalCombo>();
        // One entry per enum member in declaration order, each named by its resource string; the
        // entry equal to the stored interval becomes the selection, and if none matches
        // SelectedInterval keeps its earlier value.
        foreach (CheckForUpdatesInterval value in Enum.GetValues(typeof(CheckForUpdatesInterval)))
        {
            OptionUpdateIntervalCombo optionUpdateIntervalCombo = new OptionUpdateIntervalCombo
            {
                Interval = value,
                Name = StringResourceHelper.GetResourceString(value)
            };
            Intervals.Add(optionUpdateIntervalCombo);
            if (InternalSettings.Proto.CheckForUpdatesOptions.CheckForUpdates == value)
            {
                SelectedInterval = optionUpdateIntervalCombo;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void ShowMessageNoUpdateInfoCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
    {
        if (dependencyObject is OptionPageUpdateCheckSettingsModel optionPageUpdateCheckSettingsModel)
        {
            // Only the in-memory settings change here; the value reaches storage on the next Save.
            optionPageUpdateCheckSettingsModel.InternalSettings.Proto.CheckForUpdatesOptions.ShowUpdateNotAvailable = (bool)dependencyPropertyChangedEventArgs.NewValue;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool CheckProxy(out string message)
    {
        // An empty message accompanies every true result.
        message = string.Empty;
        // With the proxy off the address is not checked at all, so a leftover invalid address does
        // not block saving.
        if (!UseProxyServer)
        {
            return true;
        }
        if (string.IsNullOrEmpty(ProxyAddress))
        {
            message = Strings.ValidateFieldValueMustBeNotEmpty;
            return false;
        }
        // Addresses over 255 characters, or ones Uri.CheckHostName cannot classify as DNS, IPv4 or
        // IPv6 (for example a string containing a space), are rejected.
        if (ProxyAddress.Length > 255 || Uri.CheckHostName(ProxyAddress) == UriHostNameType.Unknown)
        {
            message = Strings.ProxyServerNotCorrect;
            return false;
        }
        // A name that passed CheckHostName must still either parse as an IP address or be accepted
        // by WindowsTools.IsValidHostName.
        if (!System.Net.IPAddress.TryParse(ProxyAddress, out var _) && !WindowsTools.IsValidHostName(ProxyAddress))
        {
            message = Strings.ProxyServerNotCorrect;
            return false;
        }
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetupBindingsFromSettings()
    {
        UseProxyServer = InternalSettings.Proto.CheckForUpdatesOptions.UseProxy;
        ProxyAddress = InternalSettings.Proto.CheckForUpdatesOptions.ProxyServer;
        // The port editor starts at the stored port and is limited to the TCP port range 1 to
        // 65535.
        ProxyPort = new SiamIntegerUpDownValueObject
        {
            Value = InternalSettings.Proto.CheckForUpdatesOptions.ProxyPort,
            Maximum = 65535,
            Minimum = 1
        };
        ShowMessageNoUpdateInfo = InternalSettings.Proto.CheckForUpdatesOptions.ShowUpdateNotAvailable;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public OptionPageUpdateCheckSettingsModel()
    {
        // Settings are assigned first because SetupBindingsFromSettings and the
        // ShowMessageNoUpdateInfo callback, which fires there when the stored flag is true, both
        // read InternalSettings.
        InternalSettings = Settings.Instance;
        SetupBindingsFromSettings();
    }
}

using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
  /// <summary>
  /// Contains check for updates settings.
  /// </summary>
  [ProtoContract]
  public class CheckForUpdatesOptions
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CheckForUpdatesOptions"/> class.
    /// </summary>
    public CheckForUpdatesOptions() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CheckForUpdatesOptions"/> class.
    /// </summary>
    /// <param name="init">if set to <c>true</c> initialize all members.</param>
    public CheckForUpdatesOptions(bool init)
    {
      if (init)
      {
        // DefaultUpdateCheckDelay is 300000. In milliseconds that would be five minutes.
        UpdateCheckDelay = DefaultUpdateCheckDelay;
        CheckForUpdates = DefaultCheckForUpdates;
        // The 2000-01-01 default makes HasToCheck return true on first run for Weekly or Monthly.
        LastUpdate = defaultLastUpdate;
        UseProxy = DefaultUseProxy;
        ProxyServer = defaultProxyServer;
        ProxyPort = DefaultProxyPort;
        ShowUpdateNotAvailable = DefaultShowUpdateNotAvailable;
        // This check is always true at this point in the constructor, so the list is always
        // created.
        if (UpdateDevicesTypes == null)
        {
          UpdateDevicesTypes = new List<DeviceType>();
        }
      }
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Gets or sets the interval for checking for server updates of the software.
    /// </summary>
    /// <value>The check for updates interval.</value>
    [ProtoMember(1)]
    public CheckForUpdatesInterval CheckForUpdates { get; set; }

    /// <summary>
    /// Gets or sets the date last update.
    /// </summary>
    /// <value>The date last update.</value>
    [ProtoMember(2)]
    public DateTime LastUpdate { get; set; }

    /// <summary>
    /// Gets or sets the proxy port.
    /// </summary>
    /// <value>The proxy port.</value>
    [ProtoMember(3)]
    public int ProxyPort { get; set; }

    /// <summary>
    /// Gets or sets the proxy server.
    /// </summary>
    /// <value>The proxy server.</value>
    [ProtoMember(4)]
    public String ProxyServer { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether show a message that no update
    /// is available for the current software.
    /// </summary>
    /// <value><c>true</c> if show update not available; otherwise, <c>false</c>.</value>
    [ProtoMember(5)]
    public bool ShowUpdateNotAvailable { get; set; }

    /// <summary>
    /// Gets or sets the delta time interval to wait before the first
    /// check for software updates.
    /// </summary>
    /// <value>The update check delay.</value>
    [ProtoMember(6)]
    public int UpdateCheckDelay { get; set; }

    /// <summary>
    /// Gets or sets a list of device types that are currently considered.
    /// </summary>
    /// <value>A list of device types that are updated.</value>
    [ProtoMember(7)]
    public List<DeviceType> UpdateDevicesTypes { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether a proxy is used for checking
    /// for software updates.
    /// </summary>
    /// <value><c>true</c> if use proxy; otherwise, <c>false</c>.</value>
    [ProtoMember(8)]
    public bool UseProxy { get; set; }

    #endregion Properties

    #region Constants
    /// <summary>
    /// The device name of the SmartCheck firmware.
    /// </summary>
    public const String SmartCheckFirmware = "SmartCheckFirmware";

    /// <summary>
    /// The device name of the ProLink firmware.
    /// </summary>
    public const String ProLinkFirmware = "ProLinkFirmware";

    /// <summary>
    /// The default check for updates
    /// </summary>
    private const CheckForUpdatesInterval DefaultCheckForUpdates = CheckForUpdatesInterval.Weekly;

    /// <summary>
    /// The default proxy port
    /// </summary>
    private const Int32 DefaultProxyPort = 8080;

    /// <summary>
    /// The default show update not available
    /// </summary>
    private const Boolean DefaultShowUpdateNotAvailable = false;

    /// <summary>
    /// The default update check delay
    /// </summary>
    private const Int32 DefaultUpdateCheckDelay = 300000;

    /// <summary>
    /// The default use proxy
    /// </summary>
    private const Boolean DefaultUseProxy = false;

    #endregion Constants

    #region Fields

    /// <summary>
    /// The default last update date.
    /// </summary>
    private readonly DateTime defaultLastUpdate = new DateTime(2000, 1, 1);

    /// <summary>
    /// The default proxy server.
    /// </summary>
    private readonly String defaultProxyServer = String.Empty;
    #endregion Fields

    #region Methods

    /// <summary>
    /// Add default device types to the config, when update
    /// of the config file.
    /// </summary>
    public void AddDefaultUpdateDeviceType()
    {
      var smartCheckType = false;
      var proLinkType = false;
      // Nothing is added when the list is null, for example after deserializing a file without
      // field 7.
      if (UpdateDevicesTypes != null)
      {
        foreach (var updateDeviceType in UpdateDevicesTypes)
        {
          // Both name and GUID must match. An entry with the right name but a different GUID leads
          // to a second entry being added.
          if (updateDeviceType.DeviceName.ToUpper() == SmartCheckFirmware.ToUpper() &&
              updateDeviceType.DeviceGuid == ProductGuids.SmartCheckHardwareGuid)
          {
            smartCheckType = true;
          }

          if (updateDeviceType.DeviceName.ToUpper() == ProLinkFirmware.ToUpper() &&
              updateDeviceType.DeviceGuid == ProductGuids.ProLinkGuid)
          {
            proLinkType = true;
          }
        }

        if (!smartCheckType)
        {
          UpdateDevicesTypes.Add(new DeviceType(SmartCheckFirmware, ProductGuids.SmartCheckHardwareGuid));
        }

        if (!proLinkType)
        {
          UpdateDevicesTypes.Add(new DeviceType(ProLinkFirmware, ProductGuids.ProLinkGuid));
        }
      }
    }

    /// <summary>
    /// Determines whether has to check updates from server.
    /// </summary>
    /// <returns><c>true</c> if has to check; otherwise, <c>false</c>.</returns>
    public Boolean HasToCheck()
    {
      var hasToCheck = false;
      var now = DateTime.Now;
      var diff = 0;
      // Interval values other than Weekly and Monthly leave diff at 0, so any such value triggers
      // a check whenever the day differs or the year advances.
      if (CheckForUpdates != CheckForUpdatesInterval.Never)
      {
        switch (CheckForUpdates)
        {
          case CheckForUpdatesInterval.Weekly:
            diff = 7;
            break;
          case CheckForUpdatesInterval.Monthly:
            diff = 30;
            break;
        }

        // Only day-of-year is compared, and years are not fully counted. For example, last update
        // on day 10 of 2020 and now day 10 of 2023 gives 0 and checks because the year is greater.
        var deltaDate = now.DayOfYear - LastUpdate.DayOfYear;
        if (deltaDate == 0)
        {
          hasToCheck = now.Year > LastUpdate.Year;
        }
        else if (deltaDate > 0)
        {
          // For example, Weekly with day 100 against last day 95 gives 5, which is below 7, so no
          // check in the same year.
          hasToCheck = deltaDate >= diff || now.Year > LastUpdate.Year;
        }
        else if (deltaDate < 0)
        {
          // Treats the gap as a wrap across one year end. For example, last day 360 and now day 3
          // gives 365 - 357 = 8, which meets 7 for Weekly. Leap years and gaps of several years
          // are not considered.
          hasToCheck = 365 + deltaDate >= diff;
        }
      }

      return hasToCheck;
    }

    #endregion Methods
  }
}

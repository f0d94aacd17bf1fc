using System;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
  /// <summary>
  /// Class DeviceType.
  /// </summary>
  [ProtoContract()]
  public class DeviceType
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="DeviceType"/> class.
    /// </summary>
    public DeviceType() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="DeviceType" /> class.
    /// </summary>
    /// <param name="deviceName">Name of the device.</param>
    /// <param name="deviceGuid">The device unique identification.</param>
    public DeviceType(String deviceName, Guid deviceGuid)
    {
      // Name and GUID are stored exactly as given. AddDefaultUpdateDeviceType compares names
      // case-insensitively and GUIDs exactly.
      DeviceName = deviceName;
      DeviceGuid = deviceGuid;
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Gets or sets the device unique identification.
    /// </summary>
    /// <value>
    /// The device unique identification.
    /// </value>
    [ProtoMember(1)]
    public Guid DeviceGuid { get; set; }

    /// <summary>
    /// Gets or sets Name of the device.
    /// </summary>
    /// <value>
    /// The name of the device.
    /// </value>
    [ProtoMember(2)]
    public String DeviceName { get; set; }

    #endregion Properties
  }
}

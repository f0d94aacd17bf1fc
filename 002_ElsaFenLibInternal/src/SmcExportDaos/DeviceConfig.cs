#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ElsaFen.LibInternal.SmcExportDaos
{
  /// <summary>
  /// The device configuration file (.scdc) of the device's e-mail export: the device, its network
  /// settings (IPv4 addresses as integers, see SmcIpConverter), its jobs with their characteristic
  /// values and measurements, and its input channels. GUIDs are 16-byte buffers
  /// (DataContainerHelper.SetGuidForBuffer), dates SmartProduct ticks.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class DeviceConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"device_serial")]
    [global::System.ComponentModel.DefaultValue("")]
    public string DeviceSerial { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, Name = @"current_uuid")]
    public byte[] CurrentUuid { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"base_uuid")]
    public byte[] BaseUuid { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"change_date")]
    public long ChangeDate { get; set; }

    [global::ProtoBuf.ProtoMember(5, Name = @"name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name { get; set; } = "";

    [global::ProtoBuf.ProtoMember(6, Name = @"firmware_version")]
    [global::System.ComponentModel.DefaultValue("")]
    public string FirmwareVersion { get; set; } = "";

    [global::ProtoBuf.ProtoMember(10, Name = @"hostname")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Hostname { get; set; } = "";

    [global::ProtoBuf.ProtoMember(11, Name = @"ipv4_addr")]
    public uint Ipv4Addr { get; set; }

    [global::ProtoBuf.ProtoMember(12, Name = @"ipv4_netmask")]
    public uint Ipv4Netmask { get; set; }

    [global::ProtoBuf.ProtoMember(13, Name = @"ipv4_gateway")]
    public uint Ipv4Gateway { get; set; }

    [global::ProtoBuf.ProtoMember(14, Name = @"ipv4_dns")]
    public uint Ipv4Dns { get; set; }

    [global::ProtoBuf.ProtoMember(100, Name = @"job_config")]
    public global::System.Collections.Generic.List<JobConfig> JobConfigs { get; } = new global::System.Collections.Generic.List<JobConfig>();

    [global::ProtoBuf.ProtoMember(200, Name = @"input_channel_config")]
    public global::System.Collections.Generic.List<InputChannelConfig> InputChannelConfigs { get; } = new global::System.Collections.Generic.List<InputChannelConfig>();
  }
}

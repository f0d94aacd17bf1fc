/*
 * Protobuf-net message for one input channel: identifiers, change value, name, scaling and offset,
 * an active flag, and a unit reference. Tags 1 to 4, 10, 200 and 201 carry the same field names as
 * in CharacteristicValueConfig and MeasurementConfig.
 */
namespace ElsaFen.LibInternal.SmcExportDaos
{
  [global::ProtoBuf.ProtoContract()]
  public class InputChannelConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Byte identifiers stay null until set or decoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"current_uuid")]
    public byte[] CurrentUuid { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"base_uuid")]
    public byte[] BaseUuid { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"change_date")]
    public long ChangeDate { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name { get; set; } = "";

    /// <summary>
    /// Zero scaling is omitted on write, so unset and 0 read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"scaling")]
    public double Scaling { get; set; }

    [global::ProtoBuf.ProtoMember(6, Name = @"offset")]
    public double Offset { get; set; }

    [global::ProtoBuf.ProtoMember(10, Name = @"active")]
    public bool Active { get; set; }

    [global::ProtoBuf.ProtoMember(200, Name = @"unit_uuid")]
    public byte[] UnitUuid { get; set; }

    /// <summary>
    /// An empty unit name is omitted and decodes as "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(201, Name = @"unit_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string UnitName { get; set; } = "";

  }

}

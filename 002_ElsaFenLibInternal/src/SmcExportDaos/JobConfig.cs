/*
 * Protobuf-net message for a job: device serial, identifiers, name, a numeric type, two flags, and
 * the characteristic value and measurement configs it holds as nested message lists. Both lists
 * are get-only and start empty. Callers add items to them instead of assigning a new list, and
 * decoding appends to them.
 */
namespace ElsaFen.LibInternal.SmcExportDaos
{
  [global::ProtoBuf.ProtoContract()]
  public class JobConfig : global::ProtoBuf.IExtensible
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

    [global::ProtoBuf.ProtoMember(6, Name = @"name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name { get; set; } = "";

    [global::ProtoBuf.ProtoMember(7, Name = @"is_trigger_validator")]
    public bool IsTriggerValidator { get; set; }

    /// <summary>
    /// A plain uint with no enum mapping. Zero is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name = @"job_type")]
    public uint JobType { get; set; }

    [global::ProtoBuf.ProtoMember(10, Name = @"active")]
    public bool Active { get; set; }

    /// <summary>
    /// Each CharacteristicValueConfig is written as a nested message under tag 100, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, Name = @"characteristic_value_config")]
    public global::System.Collections.Generic.List<CharacteristicValueConfig> CharacteristicValueConfigs { get; } = new global::System.Collections.Generic.List<CharacteristicValueConfig>();

    /// <summary>
    /// Holds full MeasurementConfig messages, unlike CharacteristicValueConfig.MeasurementConfigs,
    /// which holds byte arrays.
    /// </summary>
    [global::ProtoBuf.ProtoMember(200, Name = @"measurement_config")]
    public global::System.Collections.Generic.List<MeasurementConfig> MeasurementConfigs { get; } = new global::System.Collections.Generic.List<MeasurementConfig>();

  }

}

/*
 * Protobuf-net message for one measurement: identifiers, name, signal type, active flag, and byte
 * references to an input channel and to input and output filters, with the filter names. It also
 * holds three unsigned counts, two optional sub-messages and a unit reference. The order-analysis
 * and max-deviation sub-messages are ordinary nested fields, not a union, so both can be set at
 * once.
 */
namespace ElsaFen.LibInternal.SmcExportDaos
{
  [global::ProtoBuf.ProtoContract()]
  public class MeasurementConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"current_uuid")]
    public byte[] CurrentUuid { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"base_uuid")]
    public byte[] BaseUuid { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"change_date")]
    public long ChangeDate { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name { get; set; } = "";

    [global::ProtoBuf.ProtoMember(5, Name = @"signal_type")]
    public ElsaFen.LibInternal.SmcExportDaos.SignalType SignalType { get; set; }

    [global::ProtoBuf.ProtoMember(10, Name = @"active")]
    public bool Active { get; set; }

    /// <summary>
    /// Links by value only. The class holds bytes, not an InputChannelConfig object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, Name = @"input_channel_uuid")]
    public byte[] InputChannelUuid { get; set; }

    [global::ProtoBuf.ProtoMember(30, Name = @"input_filter_uuid")]
    public byte[] InputFilterUuid { get; set; }

    /// <summary>
    /// An empty filter name is omitted and decodes as "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, Name = @"input_filter_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string InputFilterName { get; set; } = "";

    [global::ProtoBuf.ProtoMember(40, Name = @"output_filter_uuid")]
    public byte[] OutputFilterUuid { get; set; }

    [global::ProtoBuf.ProtoMember(41, Name = @"output_filter_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string OutputFilterName { get; set; } = "";

    /// <summary>
    /// These unsigned fields encode as plain varints. Zero is omitted and decodes back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(50, Name = @"integration")]
    public uint Integration { get; set; }

    [global::ProtoBuf.ProtoMember(51, Name = @"number_of_samples")]
    public uint NumberOfSamples { get; set; }

    [global::ProtoBuf.ProtoMember(52, Name = @"lead_time")]
    public uint LeadTime { get; set; }

    /// <summary>
    /// Null leaves field 80 out. A non-null OrderAnalysisConfig with every field at its default is
    /// still written as an empty nested message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(80, Name = @"order_analysis_config")]
    public OrderAnalysisConfig OrderAnalysisConfig { get; set; }

    /// <summary>
    /// Independent of OrderAnalysisConfig. Setting one leaves the other unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(81, Name = @"max_deviation_config")]
    public MaxDeviationConfigType MaxDeviationConfig { get; set; }

    [global::ProtoBuf.ProtoMember(200, Name = @"unit_uuid")]
    public byte[] UnitUuid { get; set; }

    [global::ProtoBuf.ProtoMember(201, Name = @"unit_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string UnitName { get; set; } = "";

  }

}

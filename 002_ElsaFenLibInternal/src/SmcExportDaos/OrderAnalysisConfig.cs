/*
 * Protobuf-net message with order-analysis settings: a digital pulse channel identifier,
 * rotational speed bounds as doubles, and order bounds, pulses per revolution and an averaging
 * count as unsigned ints.
 */
namespace ElsaFen.LibInternal.SmcExportDaos
{
  [global::ProtoBuf.ProtoContract()]
  public class OrderAnalysisConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"digital_pulse_channel_uuid")]
    public byte[] DigitalPulseChannelUuid { get; set; }

    /// <summary>
    /// Minimum and maximum are separate fields, and nothing here keeps the minimum below the
    /// maximum.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"minimum_rotational_speed")]
    public double MinimumRotationalSpeed { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"maximum_rotational_speed")]
    public double MaximumRotationalSpeed { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"minimum_orders")]
    public uint MinimumOrders { get; set; }

    [global::ProtoBuf.ProtoMember(5, Name = @"maximum_orders")]
    public uint MaximumOrders { get; set; }

    /// <summary>
    /// This is a uint, unlike the int in DigitalInputConfig, so moving a value between the two
    /// needs a cast.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name = @"pulses_per_revolution")]
    public uint PulsesPerRevolution { get; set; }

    /// <summary>
    /// Zero is omitted on write and decodes as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name = @"averages")]
    public uint Averages { get; set; }

  }

}

/*
 * Protobuf-net message for digital input settings: a logic flag, pulses per revolution, and a
 * signal threshold with hysteresis. Unknown fields survive a decode-then-encode pass.
 */
namespace ElsaFen.LibInternal.SmcExportDaos
{
  [global::ProtoBuf.ProtoContract()]
  public class DigitalInputConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"logic")]
    public bool Logic { get; set; }

    /// <summary>
    /// Signed int with no zigzag format. Zero is omitted on write, and a negative value is encoded
    /// as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"pulses_per_revolution")]
    public int PulsesPerRevolution { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"signal_threshold")]
    public double SignalThreshold { get; set; }

    /// <summary>
    /// A zero hysteresis is not written and decodes as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"hysteresis")]
    public double Hysteresis { get; set; }

  }

}

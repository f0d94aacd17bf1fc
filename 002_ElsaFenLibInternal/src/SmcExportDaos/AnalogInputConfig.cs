/*
 * Protobuf-net message for an analog input: one range choice plus scaling, offset, and minimum and
 * maximum values. The voltage range and current range share one 32-bit union slot. Setting either
 * one replaces the other, and only the selected one is written when serializing. Fields this class
 * does not know are kept in the extension store, so a decode followed by an encode keeps them.
 */
namespace ElsaFen.LibInternal.SmcExportDaos
{
  [global::ProtoBuf.ProtoContract()]
  public class AnalogInputConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds unknown wire fields and is created lazily by GetExtensionObject when createIfMissing
    /// is true.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Records which tag, 1 or 2, was last assigned, and stores that enum value as an int.
    /// </summary>
    private global::ProtoBuf.DiscriminatedUnion32 __pbn__parameter;

    [global::ProtoBuf.ProtoMember(1, Name = @"voltage_range")]
    public ElsaFen.LibInternal.SmcExportDaos.VoltageRange VoltageRange
    {
      // If tag 2 holds the slot, this returns VoltageRangeNotDefined instead of reading the
      // current-range integer as a voltage range.
      get => __pbn__parameter.Is(1) ? ((ElsaFen.LibInternal.SmcExportDaos.VoltageRange)__pbn__parameter.Int32) : ElsaFen.LibInternal.SmcExportDaos.VoltageRange.VoltageRangeNotDefined;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnion32(1, (int)value);
    }
    /// <summary>
    /// Assigning VoltageRangeNotDefined still selects tag 1, so field 1 is still written.
    /// </summary>
    public bool ShouldSerializeVoltageRange() => __pbn__parameter.Is(1);
    /// <summary>
    /// Clears the slot only when tag 1 is selected, so a stored current range survives.
    /// </summary>
    public void ResetVoltageRange() => global::ProtoBuf.DiscriminatedUnion32.Reset(ref __pbn__parameter, 1);

    [global::ProtoBuf.ProtoMember(2, Name = @"current_range")]
    public ElsaFen.LibInternal.SmcExportDaos.CurrentRange CurrentRange
    {
      get => __pbn__parameter.Is(2) ? ((ElsaFen.LibInternal.SmcExportDaos.CurrentRange)__pbn__parameter.Int32) : ElsaFen.LibInternal.SmcExportDaos.CurrentRange.CurrentRangeNotDefined;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnion32(2, (int)value);
    }
    public bool ShouldSerializeCurrentRange() => __pbn__parameter.Is(2);
    public void ResetCurrentRange() => global::ProtoBuf.DiscriminatedUnion32.Reset(ref __pbn__parameter, 2);

    /// <summary>
    /// A zero double is not written, so an unset scaling and a scaling of 0 decode the same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"scaling")]
    public double Scaling { get; set; }

    [global::ProtoBuf.ProtoMember(6, Name = @"offset")]
    public double Offset { get; set; }

    [global::ProtoBuf.ProtoMember(11, Name = @"minimum_value")]
    public double MinimumValue { get; set; }

    [global::ProtoBuf.ProtoMember(12, Name = @"maximum_value")]
    public double MaximumValue { get; set; }

  }

}

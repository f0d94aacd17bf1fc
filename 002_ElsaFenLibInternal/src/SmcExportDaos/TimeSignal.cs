#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ElsaFen.LibInternal.SmcExportDaos
{
  /// <summary>
  /// A time signal file (.scts) of the device's e-mail export: the measurement's binary data
  /// (measurement header and samples, see NhMeasurementDataBinaryHeader) and its identity.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class TimeSignal : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"timesignal_uuid")]
    public byte[] TimesignalUuid { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"job_data_uuid")]
    public byte[] JobDataUuid { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"measurement_config_current_uuid")]
    public byte[] MeasurementConfigCurrentUuid { get; set; }

    [global::ProtoBuf.ProtoMember(100, Name = @"binary_data")]
    public byte[] BinaryData { get; set; }
  }
}

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ElsaFen.LibInternal.SmcExportDaos
{
  /// <summary>
  /// One message of the device's data download (version 3): one of a trend, a time signal, a
  /// classification, job data or the device configuration.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class TransferMessage : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"trend")]
    public Trend Trend { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"timesignal")]
    public TimeSignal Timesignal { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"classification_data")]
    public ClassificationData ClassificationData { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"job_data")]
    public JobData JobData { get; set; }

    [global::ProtoBuf.ProtoMember(5, Name = @"device_config")]
    public DeviceConfig DeviceConfig { get; set; }
  }
}

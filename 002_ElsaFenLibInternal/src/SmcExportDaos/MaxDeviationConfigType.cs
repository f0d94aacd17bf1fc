/*
 * Protobuf-net message holding a maximum deviation value and a flag named percentage. Zero and
 * false are defaults and are omitted on write.
 */
namespace ElsaFen.LibInternal.SmcExportDaos
{
  [global::ProtoBuf.ProtoContract()]
  public class MaxDeviationConfigType : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"max_deviation")]
    public double MaxDeviation { get; set; }

    /// <summary>
    /// False is not written, so an absent flag decodes as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"percentage")]
    public bool Percentage { get; set; }

  }

}

/*
 * Protobuf-net message that names an external input and carries its device's current identifier as
 * raw bytes.
 */
namespace ElsaFen.LibInternal.SmcExportDaos
{
  [global::ProtoBuf.ProtoContract()]
  public class ExternalInputConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Null until set. Any byte length is accepted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"external_device_current_uuid")]
    public byte[] ExternalDeviceCurrentUuid { get; set; }

    /// <summary>
    /// An empty name is not written and decodes as "", never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name { get; set; } = "";

  }

}

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ElsaFen.LibInternal.SmcExportDaos
{
  /// <summary>
  /// A trend file (.sctd) of the device's e-mail export: the trend in binary form (trend header and
  /// entries, see NhTrendDataBinaryHeader) of one characteristic value.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Trend : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"characteristic_value_config_uuid")]
    public byte[] CharacteristicValueConfigUuid { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"trend_uuid")]
    public byte[] TrendUuid { get; set; }

    [global::ProtoBuf.ProtoMember(100, Name = @"binary_data")]
    public byte[] BinaryData { get; set; }
  }
}

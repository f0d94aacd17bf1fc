/*
 * One named connection string with its server and a default flag, serialized by protobuf-net under
 * field numbers 1 to 4; Clone gives an independent copy.
 */
using global::ProtoBuf;

namespace ElsaFen.LibInternal.Basics.Helpers
{
  [global::ProtoBuf.ProtoContract]
  public class ConnectionStringsData
  {
    public ConnectionStringsData()
    {
      Name = string.Empty;
      Value = string.Empty;
      Server = string.Empty;
      Default = false;
    }

    public ConnectionStringsData(string name, string value, string server, bool def)
    {
      Name = name;
      Value = value;
      Server = server;
      Default = def;
    }

    [global::ProtoBuf.ProtoMember(4)]
    public bool Default { get; set; }

    [global::ProtoBuf.ProtoMember(1)]
    public string Name { get; set; }

    [global::ProtoBuf.ProtoMember(3)]
    public string Server { get; set; }

    [global::ProtoBuf.ProtoMember(2)]
    public string Value { get; set; }

    /// <summary>
    /// Copies all four values; the strings are immutable, so changing the copy never affects the
    /// original.
    /// </summary>
    public ConnectionStringsData Clone()
    {
      return new ConnectionStringsData(Name, Value, Server, Default);
    }
  }
}

/*
 * Describes one database connection for protobuf-net serialization. The ProtoMember numbers, not
 * the declaration order, identify each field in the stored data, so they must stay unique and
 * unchanged. The constructor gives strings empty values and leaves the encrypted credential arrays
 * null.
 */
using System;
using ElsaFen.LibInternal.Basics.Cryptography;

namespace ElsaFen.LibInternal.Basics.Helpers
{
  [global::ProtoBuf.ProtoContract]
  public class ConnectionSettings 
  {
    public ConnectionSettings()
    {
      ConnectionName = string.Empty;
      Host = string.Empty;
      DatabaseName = string.Empty;
      // Guid.Empty marks settings that have not yet been given an id.
      Id = Guid.Empty;
      WatchFolder = string.Empty;
      WorkingDir = string.Empty;
      EncryptedPassword = null;
      EncryptedUserName = null;
    }

    [global::ProtoBuf.ProtoMember(1)]
    public string ConnectionName { get; set; }

    [global::ProtoBuf.ProtoMember(4)]
    public string DatabaseName { get; set; }

    /// <summary>
    /// Field 12 holds the password in the CryptedString type's encrypted byte form and replaces the
    /// obsolete Password field 9.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12)]
    public byte[] EncryptedPassword { get; set; }

    [global::ProtoBuf.ProtoMember(11)]
    public byte[] EncryptedUserName { get; set; }

    [global::ProtoBuf.ProtoMember(2)]
    public string Host { get; set; }

    [global::ProtoBuf.ProtoMember(5)]
    public Guid Id { get; set; }

    /// <summary>
    /// Kept mapped as field 9 so stored data that carries it still deserializes; number 9 must not
    /// be reused.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9)]
    [Obsolete("Password is deprecated. Use EncryptedPassword instead!")]
    public CryptedString Password { get; set; }

    /// <summary>
    /// Field 3 stays mapped for the same reason, even though it is marked obsolete.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3)]
    [Obsolete]
    public decimal Port { get; set; }

    [global::ProtoBuf.ProtoMember(10)]
    public bool UseAuthentication { get; set; }

    /// <summary>
    /// Field 8 stays readable; EncryptedUserName (11) holds the value in encrypted form.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8)]
    [Obsolete("UserName is deprecated. Use EncryptedUserName instead!")]
    public string UserName { get; set; }

    [global::ProtoBuf.ProtoMember(6)]
    public string WatchFolder { get; set; }

    [global::ProtoBuf.ProtoMember(7)]
    public string WorkingDir { get; set; }
  }
}

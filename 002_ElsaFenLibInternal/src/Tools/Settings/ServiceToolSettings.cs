using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    /// <summary>
    /// The settings of the service tool, kept in the settings; it has none of its own yet.
    /// </summary>
    [ProtoContract]
    public class ServiceToolSettings
    {
    }
}

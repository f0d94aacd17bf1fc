using System;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    /// <summary>
    /// The ports on which the program listens for the devices' UDP answers and how long it
    /// searches for devices; kept in the settings.
    /// </summary>
    [ProtoContract]
    public class UdpCommunicationOptions : IUdpCommunicationOptions
    {
        public UdpCommunicationOptions()
        {
        }

        /// <summary>
        /// With <paramref name="init"/> the defaults are set: configure answers on port 19001,
        /// query answers on port 19000, a search of 120000 ms.
        /// </summary>
        public UdpCommunicationOptions(bool init)
        {
            if (init)
            {
                ConfigureListenPort = 19001;
                QueryListenPort = 19000;
                SearchIntervalMs = 120000;
            }
        }

        [CLSCompliant(false)]
        [ProtoMember(1)]
        public ushort? ConfigureListenPort { get; set; }

        [CLSCompliant(false)]
        [ProtoMember(2)]
        public ushort? QueryListenPort { get; set; }

        [ProtoMember(3)]
        public int? SearchIntervalMs { get; set; }

        /// <summary>
        /// Gets or sets the address to which the search and configure telegrams are sent; null
        /// for the broadcast address 255.255.255.255.
        /// </summary>
        [ProtoMember(4)]
        public string BroadcastAddress { get; set; }
    }
}

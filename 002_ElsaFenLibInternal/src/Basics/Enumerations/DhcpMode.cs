using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// The value 1 is not defined, and the translation key for ClientEnable is "DHCPClient", which
    /// differs in case from the other keys.
    /// </summary>
    public enum DhcpMode
    {
        /// <summary>
        /// No DHCP used, use static IP
        /// </summary>
        [Translator("NoDhcp")] NoDhcp = 0,
        /// <summary>
        /// Receive IP from DHCP server
        /// </summary>
        [Translator("DHCPClient")] ClientEnable = 2,
        /// <summary>
        /// Receive IP from DHCP server, send hostname
        /// </summary>
        [Translator("DhcpClientWithHostname")] ClientSendHostname = 3
    }
}

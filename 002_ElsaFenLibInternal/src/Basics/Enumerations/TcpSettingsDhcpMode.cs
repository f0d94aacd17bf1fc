/*
 * DHCP modes for TCP settings. Each defined mode has an upper-case XML text, the same XmlName
 * string, and a Translator key spelled differently from both.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://synergia.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("TcpSettingsDhcpMode")]
	public enum TcpSettingsDhcpMode
	{
		
        /// <summary>
        /// NotDefined is value 0 and the default. It has neither XmlEnumAttribute nor Translator,
        /// so XmlSerializer writes it under its member name and it carries no label key.
        /// </summary>
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("NotDefined")]
		NotDefined,
		
        /// <summary>
        /// The label key is DHCPClient, which is not derived from the XML text.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("DHCP_CLIENT_QUERY_HOSTNAME")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("DHCP_CLIENT_QUERY_HOSTNAME")]
        [ElsaFen.LibInternal.Basics.Attributes.Translator("DHCPClient")]
		DhcpClientQueryHostname,
		
        [System.Xml.Serialization.XmlEnumAttribute("DHCP_CLIENT_SEND_HOSTNAME")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("DHCP_CLIENT_SEND_HOSTNAME")]
        [ElsaFen.LibInternal.Basics.Attributes.Translator("DhcpClientWithHostname")]
		DhcpClientSendHostname,
		
        [System.Xml.Serialization.XmlEnumAttribute("DHCP_SERVER")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("DHCP_SERVER")]
        [ElsaFen.LibInternal.Basics.Attributes.Translator("DhcpServer")]
		DhcpServer,
		
        [System.Xml.Serialization.XmlEnumAttribute("NO_DHCP")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("NO_DHCP")]
        [ElsaFen.LibInternal.Basics.Attributes.Translator("NoDhcp")]
		NoDhcp,
    }

}

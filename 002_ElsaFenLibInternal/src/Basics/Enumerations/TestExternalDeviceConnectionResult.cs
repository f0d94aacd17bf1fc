/*
 * Results of a connection test, serialized as 1 to 5, which equal the implicit values of NoError
 * through DeviceError. AnonymousType=true keeps XmlSerializer from emitting a named schema type.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://synergia.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("TestExternalDeviceConnectionResult")]
	public enum TestExternalDeviceConnectionResult
	{
		
        /// <summary>
        /// UnkownError is 0 and therefore the default, and without an XmlEnumAttribute it is
        /// written under its member name. A result that is never set thus reads as this error, not
        /// as NoError.
        /// </summary>
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("UnkownError")]
        UnkownError,
		
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("1")]
        NoError,
		
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("2")]
        ConnectionRefused,
		
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("3")]
        NetworkUnreachable,
		
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("4")]
        Timeout,
		
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("5")]
        DeviceError,
	}

}

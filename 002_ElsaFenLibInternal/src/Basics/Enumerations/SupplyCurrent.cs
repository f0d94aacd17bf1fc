/*
 * Supply current settings serialized as 2mA, 4.7mA, off_AC and off_DC. NotDefined has no
 * XmlEnumAttribute, so XmlSerializer writes its member name, and it is 0, the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://synergia.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("SupplyCurrent")]
	public enum SupplyCurrent
	{
		
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("NotDefined")]
		NotDefined,
		
        [System.Xml.Serialization.XmlEnumAttribute("2mA")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("2mA")]
		Current2mA,
		
        /// <summary>
        /// The member name drops the dot because C# identifiers cannot hold one; the XML text keeps
        /// 4.7mA.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("4.7mA")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("4.7mA")]
		Current47mA,
		
        [System.Xml.Serialization.XmlEnumAttribute("off_AC")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("off_AC")]
		Off_AC,
		
        [System.Xml.Serialization.XmlEnumAttribute("off_DC")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("off_DC")]
		Off_DC,
	}

}

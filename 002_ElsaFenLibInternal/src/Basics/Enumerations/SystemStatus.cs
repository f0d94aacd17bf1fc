/*
 * System status values serialized by XmlSerializer as upper-case texts, with the same strings in
 * the project's XmlName attribute. Unknown is 0 and so the default, and the later members run from
 * 1 to 9 in declaration order. Names such as RESET_TO_FACTORY_DEFAULTS and
 * FACTORY_DEFAULTS_RESTORED sit next to each other.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{

	/// <summary>
	/// AnonymousType=true tells XmlSerializer the resulting schema type is anonymous, so it is not
	/// emitted as a named top-level type.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://synergia.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("SystemStatus")]
	public enum SystemStatus
	{
		
        /// <summary>
        /// Every member, this one included, has an XmlEnumAttribute, so no value falls back to its
        /// C# name in XML.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("UNKNOWN")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("UNKNOWN")]
		Unknown,
		
        [System.Xml.Serialization.XmlEnumAttribute("REGULAR")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("REGULAR")]
		Regular,
		
        [System.Xml.Serialization.XmlEnumAttribute("VALIDATE_UPDATE")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("VALIDATE_UPDATE")]
		ValidateUpdate,
		
        [System.Xml.Serialization.XmlEnumAttribute("FALLBACK_RESTORED")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("FALLBACK_RESTORED")]
		FallbackRestored,
		
        [System.Xml.Serialization.XmlEnumAttribute("RESET_DATA_PARTITION")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("RESET_DATA_PARTITION")]
		ResetDataPartition,
		
        [System.Xml.Serialization.XmlEnumAttribute("DATA_PARTITION_RESTORED")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("DATA_PARTITION_RESTORED")]
		DataPartitionRestored,
		
        [System.Xml.Serialization.XmlEnumAttribute("RESET_TO_FIRMWARE_DEFAULTS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("RESET_TO_FIRMWARE_DEFAULTS")]
		ResetToFirmwareDefaults,
		
        [System.Xml.Serialization.XmlEnumAttribute("FIRMWARE_DEFAULTS_RESTORED")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("FIRMWARE_DEFAULTS_RESTORED"),]
		FirmwareDefaultsRestored,
		
        [System.Xml.Serialization.XmlEnumAttribute("RESET_TO_FACTORY_DEFAULTS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("RESET_TO_FACTORY_DEFAULTS")]
		ResetToFactoryDefaults,
		
        [System.Xml.Serialization.XmlEnumAttribute("FACTORY_DEFAULTS_RESTORED")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("FACTORY_DEFAULTS_RESTORED")]
		FactoryDefaultsRestored,
		
	}

}

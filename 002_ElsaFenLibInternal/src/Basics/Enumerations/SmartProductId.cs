/*
 * Enumerates product identifiers. Each member after the first pairs an XmlSerializer text from
 * XmlEnumAttribute with the same string in the project's XmlName attribute and a Translator key,
 * so one value can be written to XML and also looked up as a label. The numbers are implicit,
 * running from 0 for ProductUndefined to 17 for ProductProLinkMainProcessor, so inserting a member
 * anywhere but the end shifts every later value.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://synergia.example/synergia/")]
    [XmlName("SmartProductId")]
	public enum SmartProductId
	{

        /// <summary>
        /// Without XmlEnumAttribute, XmlSerializer writes this member under its own name,
        /// ProductUndefined; as the first member it is 0 and therefore the default value.
        /// </summary>
        [Translator("DeviceTypeUndefined")]
		ProductUndefined,
		
        [XmlName("SmartCheck")]
        [Translator( "DeviceTypeSmartCheck" )]
        [System.Xml.Serialization.XmlEnumAttribute("SmartCheck")]
		ProductSmartCheck,
		
        [XmlName("CmRailway")]
        [Translator("DeviceTypeCmRailway")]
        [System.Xml.Serialization.XmlEnumAttribute("CmRailway")]
		ProductCmRailway,
		
        /// <summary>
        /// Here Translator comes before XmlName, unlike the neighbouring members, but attribute
        /// order has no meaning in C#.
        /// </summary>
        [Translator("DeviceTypeSmartOnline")]
        [XmlName("SmartOnline")]
        [System.Xml.Serialization.XmlEnumAttribute("SmartOnline")]
		ProductSmartOnline,
		
        [XmlName("SmartMobile")]
        [Translator("DeviceTypeSmartMobile")]
        [System.Xml.Serialization.XmlEnumAttribute("SmartMobile")]
		ProductSmartMobile,
		
        /// <summary>
        /// Its Translator key has no DeviceType prefix, unlike its neighbours, so a label lookup
        /// must use SmartCheckFirmware exactly as written.
        /// </summary>
        [XmlName("SmartCheckFirmware")]
        [Translator("SmartCheckFirmware")]
        [System.Xml.Serialization.XmlEnumAttribute("SmartCheckFirmware")]
		ProductSmartCheckFirmware,
		
        [XmlName("SmartCheckQB1")]
        [Translator("DeviceTypeSmartCheckQB1")]
        [System.Xml.Serialization.XmlEnumAttribute("SmartCheckQB1")]
		ProductSmartCheckQB1,
		
        [XmlName("SmartCheckQB2")]
        [Translator("DeviceTypeSmartCheckQB2")]
        [System.Xml.Serialization.XmlEnumAttribute("SmartCheckQB2")]
		ProductSmartCheckQB2,
		
        [XmlName("SmartCheckQB3")]
        [Translator("DeviceTypeSmartCheckQB3")]
        [System.Xml.Serialization.XmlEnumAttribute("SmartCheckQB3")]
		ProductSmartCheckQB3,
		
        [XmlName("SmartCheckQB4")]
        [Translator("DeviceTypeSmartCheckQB4")]
        [System.Xml.Serialization.XmlEnumAttribute("SmartCheckQB4")]
		ProductSmartCheckQB4,
		
        [XmlName("SmartCheckQB5")]
        [Translator("DeviceTypeSmartCheckQB5")]
        [System.Xml.Serialization.XmlEnumAttribute("SmartCheckQB5")]
		ProductSmartCheckQB5,
		
        [XmlName("SmartCheckQB6")]
        [Translator("DeviceTypeSmartCheckQB6")]
        [System.Xml.Serialization.XmlEnumAttribute("SmartCheckQB6")]
		ProductSmartCheckQB6,
		
        [XmlName("SmartCheckRR")]
        [Translator("DeviceTypeSmartCheckRR")]
        [System.Xml.Serialization.XmlEnumAttribute("SmartCheckRR")]
		ProductSmartCheckRR,
		
        [XmlName("RalmevikDx500")]
        [Translator("DeviceTypeRalmevikDx500")]
        [System.Xml.Serialization.XmlEnumAttribute("RalmevikDx500")]
		ProductRalmevikDx500,

        /// <summary>
        /// In the ProLink members the XML text ends in Module while the member name does not, and
        /// the Translator keys start with Product instead of DeviceType.
        /// </summary>
        [XmlName("ProLinkVibrationModule")]
        [Translator("ProductProLinkVibrationModule")]
        [System.Xml.Serialization.XmlEnumAttribute("ProLinkVibrationModule")]
		ProductProLinkVibration,

        [XmlName("ProLinkInputModule")]
        [Translator("ProductProLinkInputModule")]
        [System.Xml.Serialization.XmlEnumAttribute("ProLinkInputModule")]
		ProductProLinkInput,

        [XmlName("ProLinkOutputModule")]
        [Translator("ProductProLinkOutputModule")]
        [System.Xml.Serialization.XmlEnumAttribute("ProLinkOutputModule")]
		ProductProLinkOutput,

        /// <summary>
        /// Serialized as Prolink with a lower-case l, and XmlSerializer compares enum texts
        /// case-sensitively, so only that exact spelling is read back.
        /// </summary>
        [XmlName("Prolink")]
        [Translator("ProductProLinkMainProcessorModule")]
        [System.Xml.Serialization.XmlEnumAttribute("Prolink")]
		ProductProLinkMainProcessor
	}
}

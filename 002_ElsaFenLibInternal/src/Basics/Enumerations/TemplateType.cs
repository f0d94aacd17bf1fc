/*
 * Template kinds serialized as numeric texts that match their values: CharacteristicValue through
 * Machine are 1 to 4 and Special is 10.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://synergia.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("TemplateType")]
	public enum TemplateType
	{
		
        /// <summary>
        /// NotDefined is 0 and has no XmlEnumAttribute, so XmlSerializer writes NotDefined rather
        /// than 0.
        /// </summary>
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("NotDefined")]
		NotDefined,
		
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("1")]
		CharacteristicValue,
		
		[System.Xml.Serialization.XmlEnumAttribute("2")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("2")]
		Component,
		
		[System.Xml.Serialization.XmlEnumAttribute("3")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("3")]
		Aggregate,
		
		[System.Xml.Serialization.XmlEnumAttribute("4")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("4")]
		Machine,
		
		/// <summary>
		/// The explicit 10 keeps the number equal to its XML text; 5 to 9 are unused.
		/// </summary>
		[System.Xml.Serialization.XmlEnumAttribute("10")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("10")]
		Special = 10,
	}

}

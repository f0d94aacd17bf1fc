/*
 * Two filter specifications, FIR and IIR, serialized under those upper-case texts; NotDefined has
 * no XmlEnumAttribute, so XmlSerializer writes its member name, and as value 0 it is the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://synergia.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("Specification")]
	public enum Specification
	{
		
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("NotDefined")]
		NotDefined,
		
        [System.Xml.Serialization.XmlEnumAttribute("FIR")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("FIR")]
		Fir,
		
        [System.Xml.Serialization.XmlEnumAttribute("IIR")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("IIR")]
		Iir,
	}

}

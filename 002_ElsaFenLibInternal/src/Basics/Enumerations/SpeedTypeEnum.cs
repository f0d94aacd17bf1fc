/*
 * Speed signal types, each serialized by XmlSerializer under its XmlEnumAttribute text and named
 * the same in the project's XmlName attribute; NotDefined is 0 and the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://synergia.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("SpeedTypeEnum")]
	public enum SpeedTypeEnum
	{
		
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("NotDefined")]
        [System.Xml.Serialization.XmlEnumAttribute("NotDefined")]
		NotDefined,
		
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("Disabled")]
        [System.Xml.Serialization.XmlEnumAttribute("Disabled")]
		Disabled,
		
        /// <summary>
        /// Only the project's XmlName gets a second string here, PULSE, so XmlSerializer still
        /// accepts only Pulse_Signal.
        /// </summary>
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("Pulse_Signal", "PULSE")]
        [System.Xml.Serialization.XmlEnumAttribute("Pulse_Signal")]
		PulseSignal,
		
        /// <summary>
        /// Likewise SPEED is a second XmlName string; XmlSerializer knows only
        /// Asymetric_Duty_Cycle.
        /// </summary>
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("Asymetric_Duty_Cycle", "SPEED")]
        [System.Xml.Serialization.XmlEnumAttribute("Asymetric_Duty_Cycle")]
		AsymetricDutyCycle,
		
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("A_B_Encoder")]
        [System.Xml.Serialization.XmlEnumAttribute("A_B_Encoder")]
		ABEncoder,
	}

}

/*
 * Calculation type for a trigger validator: DC, RMS, crest, peak, peak-to-peak or signed peak.
 * Each is serialised to XML as a lowercase calculation_type_ string through XmlEnum, with an
 * XmlName that matches it.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations // ElsaFen.LibInternal.Basics.Enumerations
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using System.Xml.Serialization;

    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vendor.example/synergia/")]
    [XmlName("TriggerValidatorCalculation")]
    public enum TriggerValidatorCalculation
    {
        /// <summary>
        /// NotDefined is the default value 0 and has no XmlEnum, so it is serialised under its
        /// member name.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined,


        [XmlName("calculation_type_dc")]
        [XmlEnum("calculation_type_dc")]
        CalculationTypeDc,


        [XmlName("calculation_type_rms")]
        [XmlEnum("calculation_type_rms")]
        CalculationTypeRms,


        [XmlName("calculation_type_crest")]
        [XmlEnum("calculation_type_crest")]
        CalculationTypeCrest,


        [XmlName("calculation_type_peak")]
        [XmlEnum("calculation_type_peak")]
        CalculationTypePeak,


        /// <summary>
        /// The XML text uses peak2peak with the digit, the same as the member name.
        /// </summary>
        [XmlName("calculation_type_peak2peak")]
        [XmlEnum("calculation_type_peak2peak")]
        CalculationTypePeak2Peak,


        [XmlName("calculation_type_signed_peak")]
        [XmlEnum("calculation_type_signed_peak")]
        CalculationTypeSignedPeak,
    }
}

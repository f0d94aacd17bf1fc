/*
 * Lists the calculation types a measurement point can use, each with an explicit number from 0 to
 * 27, so the values do not depend on member order. Every member except NotDefined carries three
 * strings: a Translator key, the XmlEnum text that XmlSerializer writes and matches
 * case-sensitively when reading, and an XmlName text identical to that XmlEnum text.
 * IncludeInSchema = false keeps the type out of generated XSD schemas.
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Defines the calculation type of the measurement point
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://vendor.example/synergia/", IncludeInSchema = false)]
    [XmlName("CharacteristicValueCalcChoice")]
    public enum CharacteristicValueCalcChoice
    {
        /// <summary>
        /// With no XmlEnum, XmlSerializer uses the member name "NotDefined" as the text; as value 0
        /// it is also what an unset field of this type holds.
        /// </summary>
        [XmlName("NotDefined")] NotDefined = 0,
        [Translator("LabelCalculationTypeCalculatedCharacteristicValue")]
        [XmlEnum("CalculatedCharacteristicValue")]
        [XmlName("CalculatedCharacteristicValue")]
        CalculatedCharacteristicValue = 1,
        [Translator("LabelCalculationTypeCarpetLevel")]
        [XmlEnum("CarpetLevel")]
        [XmlName("CarpetLevel")]
        CarpetLevel = 2,
        [Translator("LabelCalculationTypeConditionGuard")]
        [XmlEnum("ConditionGuard")]
        [XmlName("ConditionGuard")]
        ConditionGuard = 3,
        /// <summary>
        /// The serialized text is exactly "Crestfactor" with a lowercase f, while the Translator
        /// key writes CrestFactor; the key and the XML text are separate strings, so changing one
        /// does not change the other.
        /// </summary>
        [Translator("LabelCalculationTypeCrestFactor")]
        [XmlEnum("Crestfactor")]
        [XmlName("Crestfactor")]
        Crestfactor = 4,
        /// <summary>
        /// Member Dc is written as "DC"; XML holding "Dc" would not match, because the comparison
        /// is case-sensitive.
        /// </summary>
        [Translator("LabelCalculationTypeDc")]
        [XmlEnum("DC")]
        [XmlName("DC")]
        Dc = 5,
        /// <summary>
        /// Iso10816 maps to upper-case "ISO10816" in XML, in the same way Vdi3836 maps to
        /// "VDI3836".
        /// </summary>
        [Translator("LabelCalculationTypeIso10816")]
        [XmlEnum("ISO10816")]
        [XmlName("ISO10816")]
        Iso10816 = 6,
        [Translator("LabelCalculationTypePeak")]
        [XmlEnum("Peak")]
        [XmlName("Peak")]
        Peak = 7,
        /// <summary>
        /// The XML text is "Peak2peak" with a lowercase second p, unlike the member name Peak2Peak;
        /// renaming the member leaves stored XML readable, but editing this text does not.
        /// </summary>
        [Translator("LabelCalculationTypePeak2Peak")]
        [XmlEnum("Peak2peak")]
        [XmlName("Peak2peak")]
        Peak2Peak = 8,
        [Translator("LabelCalculationTypePeriodicValue")]
        [XmlEnum("PeriodicValue")]
        [XmlName("PeriodicValue")]
        PeriodicValue = 9,
        [Translator("LabelCalculationTypeSpectralRms")]
        [XmlEnum("SpectralRms")]
        [XmlName("SpectralRms")]
        SpectralRms = 10,
        [Translator("LabelCalculationTypeTimeSignaleRms")]
        [XmlEnum("TimeSignalRms")]
        [XmlName("TimeSignalRms")]
        TimeSignalRms = 11,
        [Translator("LabelCalculationTypeTrigger")]
        [XmlEnum("Trigger")]
        [XmlName("Trigger")]
        Trigger = 12,
        [Translator("LabelCalculationTypeVdi3836")]
        [XmlEnum("VDI3836")]
        [XmlName("VDI3836")]
        Vdi3836 = 13,
        [Translator("LabelCalculationTypeValidator")]
        [XmlEnum("Validator")]
        [XmlName("Validator")]
        Validator = 14,
        [Translator("LabelCalculationTypeWellhausenCounts")]
        [XmlEnum("WellhausenCounts")]
        [XmlName("WellhausenCounts")]
        WellhausenCounts = 15,
        [Translator("LabelCalculationTypeLoadDurationDistribution")]
        [XmlEnum("LoadDurationDistribution")]
        [XmlName("LoadDurationDistribution")]
        LoadDurationDistribution = 16,
        [Translator("LabelCalculationTypeRainflowCount")]
        [XmlEnum("RainflowCount")]
        [XmlName("RainflowCount")]
        RainflowCount = 17,
        [Translator("LabelCalculationTypeSignedPeak")]
        [XmlEnum("SignedPeak")]
        [XmlName("SignedPeak")]
        SignedPeak = 18,
        [Translator("LabelCalculationTypeChannelMonitor")]
        [XmlEnum("ChannelMonitor")]
        [XmlName("ChannelMonitor")]
        ChannelMonitor = 19,
        [Translator("LabelCalculationTypeOilLifeTimeEstimate")]
        [XmlEnum("OilLifeTimeEstimate")]
        [XmlName("OilLifeTimeEstimate")]
        OilLifeTimeEstimate = 20,
        [Translator("LabelCalculationTypeOilTemperatureMonitor")]
        [XmlEnum("OilTemperatureMonitor")]
        [XmlName("OilTemperatureMonitor")]
        OilTemperatureMonitor = 21,
        [Translator("LabelCalculationTypeOilTemperatureOverrun")]
        [XmlEnum("OilTemperatureOverrun")]
        [XmlName("OilTemperatureOverrun")]
        OilTemperatureOverrun = 22,
        [Translator("LabelCalculationTypeOilThetaEquivalent")]
        [XmlEnum("OilThetaEquivalent")]
        [XmlName("OilThetaEquivalent")]
        OilThetaEquivalent = 23,
        [Translator("LabelCalculationTypeHourMeter")]
        [XmlEnum("HourMeter")]
        [XmlName("HourMeter")]
        HourMeter = 24,
        [Translator("LabelCalculationTypeOilTotalUsageTime")]
        [XmlEnum("OilTotalUsageTime")]
        [XmlName("OilTotalUsageTime")]
        OilTotalUsageTime = 25,
        [Translator("LabelCalculationTypeKurtosis")]
        [XmlEnum("Kurtosis")]
        [XmlName("Kurtosis")]
        Kurtosis = 26,
        /// <summary>
        /// Values run without gaps from 0 to 27; a new member given the next free number, 28, keeps
        /// every existing value unchanged.
        /// </summary>
        [Translator("LabelCalculationTypeRoundness")]
        [XmlEnum("Roundness")]
        [XmlName("Roundness")]
        Roundness = 27
    }
}

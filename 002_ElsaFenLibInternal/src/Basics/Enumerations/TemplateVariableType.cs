/*
 * Template variable kinds, each serialized by XmlSerializer under its XmlEnumAttribute text and
 * given the same string in the project's XmlName attribute. Values are implicit, from NotDefined
 * at 0 to DigitalSpeedSource at 51, so only appending at the end keeps stored numbers stable.
 * Where a C# name and its XML text are spelled differently, the XML text is what serialized data
 * must match. Renaming a member is therefore harmless for XML, while changing a text breaks
 * reading of existing files.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://synergia.example/synergia/")]
    [ElsaFen.LibInternal.Basics.Attributes.XmlName("TemplateVariableType")]
	public enum TemplateVariableType
	{
		
        /// <summary>
        /// This is the only member without XmlEnumAttribute, so XmlSerializer writes it as
        /// NotDefined; as 0 it is the default.
        /// </summary>
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("NotDefined")]
        NotDefined,
		
        /// <summary>
        /// From here on every member has an XmlEnumAttribute, so XmlSerializer throws when reading
        /// a text not listed. SignalType is 1 and VibrationType 2.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SIGNAL_TYPE")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("SIGNAL_TYPE")]
        SignalType,
		
        [System.Xml.Serialization.XmlEnumAttribute("VIBRATION_TYPE")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("VIBRATION_TYPE")]
        VibrationType,
		
        /// <summary>
        /// The three filter kinds take 3, 4 and 5. Their XML texts put an underscore before FILTER,
        /// while the member names run the words together.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("LOWPASS_FILTER")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("LOWPASS_FILTER")]
        LowPassFilter,
		
        [System.Xml.Serialization.XmlEnumAttribute("HIGHPASS_FILTER")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("HIGHPASS_FILTER")]
        HighPassFilter,
		
        [System.Xml.Serialization.XmlEnumAttribute("BANDPASS_FILTER")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("BANDPASS_FILTER")]
        BandPassFilter,
		
        /// <summary>
        /// The source kinds take 6, 7 and 8. DigitalSpeedSource, at 51, is declared at the end
        /// rather than beside them.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SPEED_SOURCE")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("SPEED_SOURCE")]
        SpeedSource,
		
        [System.Xml.Serialization.XmlEnumAttribute("VIBRATION_SOURCE")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("VIBRATION_SOURCE")]
        VibrationSource,
		
        [System.Xml.Serialization.XmlEnumAttribute("TEMPERATURE_SOURCE")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("TEMPERATURE_SOURCE")]
        TemperatureSource,

        /// <summary>
        /// The XML text keeps the spelling MASCHINE while the member name uses Machine; this member
        /// is 9 and the next is 10.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("MASCHINE_CLASS_ISO10816")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("MASCHINE_CLASS_ISO10816")]
        MachineClassIso10816,
		
        [System.Xml.Serialization.XmlEnumAttribute("MASCHINE_CLASS_VDI3836")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("MASCHINE_CLASS_VDI3836")]
        MachineClassVdi3816,
		
        /// <summary>
        /// The frequency kinds run from 11 to 14; StandarizedFixedFrequency is 11 and the plain
        /// FixedFrequency is 12.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("STANDARDIZED_FIXED_FREQUENCY")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("STANDARDIZED_FIXED_FREQUENCY")]
        StandarizedFixedFrequency,
		
        [System.Xml.Serialization.XmlEnumAttribute("FIXED_FREQUENCY")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("FIXED_FREQUENCY")]
        FixedFrequency,
		
        [System.Xml.Serialization.XmlEnumAttribute("STANDARDIZED_HARMONIC_FREQUENCY")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("STANDARDIZED_HARMONIC_FREQUENCY")]
        StandarizedHarmonicFrequency,
		
        [System.Xml.Serialization.XmlEnumAttribute("STANDARDIZED_SIDEBAND_FREQUENCY")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("STANDARDIZED_SIDEBAND_FREQUENCY")]
        StandarizedSidebandFrequency,
		
        /// <summary>
        /// Value 15, with the matching alarm settings after it at 16.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("PROCESS_SIGNAL_MONITOR_CHARAC_VALUE_SETTINGS")]
        ProcessSignalMonitorChacValueSettings,
		
        [System.Xml.Serialization.XmlEnumAttribute("PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("PROCESS_SIGNAL_MONITOR_ALARM_SETTINGS")]
        ProcessSignalMonitorAlarmSettings,
		
        /// <summary>
        /// BEARING is 17; the counts of fan blades, pump blades, coupling bolts and teeth follow as
        /// 18 to 21.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("BEARING")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("BEARING")]
        Bearing,

        [System.Xml.Serialization.XmlEnumAttribute("NUMBER_OF_FAN_BLADES")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("NUMBER_OF_FAN_BLADES")]
        NumberOfFanBlades,

        [System.Xml.Serialization.XmlEnumAttribute("NUMBER_OF_PUMP_BLADES")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("NUMBER_OF_PUMP_BLADES")]
        NumberOfPumpBlades,

        [System.Xml.Serialization.XmlEnumAttribute("NUMBER_OF_COUPLING_BOLTS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("NUMBER_OF_COUPLING_BOLTS")]
        NumberOfCouplingBolts,
		
        [System.Xml.Serialization.XmlEnumAttribute("NUMBER_OF_TEETH")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("NUMBER_OF_TEETH")]
        NumberOfTeeth,
		
        /// <summary>
        /// The diameter and length members are 22 to 24, and CompressorFoot is 25.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SHEEVE_DIAMETER")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("SHEEVE_DIAMETER")]
        SheeveDiameter,
		
        [System.Xml.Serialization.XmlEnumAttribute("PULLEY_DIAMETER")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("PULLEY_DIAMETER")]
        PulleyDiameter,
		
        [System.Xml.Serialization.XmlEnumAttribute("BELT_LENGTH")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("BELT_LENGTH")]
        BeltLength,
		
        [System.Xml.Serialization.XmlEnumAttribute("COMPRESSOR_FOOT")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("COMPRESSOR_FOOT")]
        CompressorFoot,
		
        /// <summary>
        /// AlarmMapSettings is 26, AlarmValueSettings 27, SaveSettings 28 and TriggerValidator 29.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("ALARM_MAP_SETTINGS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("ALARM_MAP_SETTINGS")]
        AlarmMapSettings,
		
        [System.Xml.Serialization.XmlEnumAttribute("ALARM_VALUE_SETTINGS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("ALARM_VALUE_SETTINGS")]
        AlarmValueSettings,
		
        [System.Xml.Serialization.XmlEnumAttribute("SAVE_SETTINGS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("SAVE_SETTINGS")]
        SaveSettings,
		
        [System.Xml.Serialization.XmlEnumAttribute("TRIGGER_VALIDATOR")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("TRIGGER_VALIDATOR")]
        TriggerValidator,
		
        /// <summary>
        /// Integer, Float, String and Boolean are members of this enum with values 30 to 33,
        /// referred to as TemplateVariableType.String and so on, not as the System types of the
        /// same name.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("INTEGER")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("INTEGER")]
        Integer,
		
        [System.Xml.Serialization.XmlEnumAttribute("FLOAT")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("FLOAT")]
        Float,
		
        [System.Xml.Serialization.XmlEnumAttribute("STRING")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("STRING")]
        String,
		
        [System.Xml.Serialization.XmlEnumAttribute("BOOLEAN")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("BOOLEAN")]
        Boolean,
		
        /// <summary>
        /// The selection kinds take 34 to 36, with the radio variant between single and multiple
        /// selection.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SINGLE_SELECTION")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("SINGLE_SELECTION")]
        SingleSelection,
		
        /// <summary>
        /// XmlSerializer tells SINGLE_SELECTION_RADIO from SINGLE_SELECTION by the whole text, not
        /// by a shared prefix.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SINGLE_SELECTION_RADIO")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("SINGLE_SELECTION_RADIO")]
        SingleSelectionRadio,
		
        [System.Xml.Serialization.XmlEnumAttribute("MULTIPLE_SELECTION")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("MULTIPLE_SELECTION")]
        MultipleSelection,
		
        /// <summary>
        /// Unit is 37; the three channel kinds that follow are 38, 39 and 40.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("UNIT")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("UNIT")]
        Unit,
		
        [System.Xml.Serialization.XmlEnumAttribute("LOGICAL_INPUT_CHANNEL")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("LOGICAL_INPUT_CHANNEL")]
        LogicalInputChannel,
		
        [System.Xml.Serialization.XmlEnumAttribute("OUTPUT_CHANNEL")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("OUTPUT_CHANNEL")]
        OutputChannel,
		
        [System.Xml.Serialization.XmlEnumAttribute("ADDITIONAL_CHANNEL")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("ADDITIONAL_CHANNEL")]
        AdditionalChannel,
		
        /// <summary>
        /// Value 41. The project's XmlName gets a second string, FREQUENY_WINDOW, while
        /// XmlSerializer recognizes only FREQUENCY_WINDOW.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("FREQUENCY_WINDOW")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("FREQUENCY_WINDOW", "FREQUENY_WINDOW")]
        FrequencyWindow,
		
        /// <summary>
        /// TimeRange is 42, and the LDD, RFC and OIL settings follow as 43 to 45.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("TIME_RANGE")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("TIME_RANGE")]
        TimeRange,
		
        [System.Xml.Serialization.XmlEnumAttribute("LDD_SETTINGS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("LDD_SETTINGS")]
        LddSettings,
		
        [System.Xml.Serialization.XmlEnumAttribute("RFC_SETTINGS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("RFC_SETTINGS")]
        RfcSettings,
		
        [System.Xml.Serialization.XmlEnumAttribute("OIL_SETTINGS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("OIL_SETTINGS")]
        OilSettings,
		
        /// <summary>
        /// TextArea is 46. The channel monitor settings take 47 and 48 and are named like the
        /// process signal monitor pair at 15 and 16.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("TEXT_AREA")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("TEXT_AREA")]
        TextArea,
		
        [System.Xml.Serialization.XmlEnumAttribute("CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS")]
        ChannelMonitorCharacValueSettings,
		
        [System.Xml.Serialization.XmlEnumAttribute("CHANNEL_MONITOR_ALARM_SETTINGS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("CHANNEL_MONITOR_ALARM_SETTINGS")]
        ChannelMonitorAlarmSettings,
		
        /// <summary>
        /// OrderAnalysis is 49 and TSAMaxMinOrders is 50.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("ORDER_ANALYSIS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("ORDER_ANALYSIS")]
        OrderAnalysis,
		
        [System.Xml.Serialization.XmlEnumAttribute("TSA_MAX_MIN_ORDERS")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("TSA_MAX_MIN_ORDERS")]
        TSAMaxMinOrders,

        /// <summary>
        /// This is the last member, at 51; add new members after it so that no earlier value moves.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("DIGITAL_SPEED_SOURCE")]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("DIGITAL_SPEED_SOURCE")]
        DigitalSpeedSource
	}

}

/*
 * Declares the enumerations this library shares: data contract enums that carry XML serialization
 * names, and plain enums for jobs, logging, dialogs, file handling and process messages. Nothing
 * here runs and no state is shared; each type is a fixed set of named integers. XmlSerializer
 * writes the text given in XmlEnum for a member, or its member name where that attribute is
 * absent, rather than the number, so changing those strings changes the XML produced and what
 * reads back. Every enum in the first region starts at NotDefined = 0, so a field that was never
 * set holds NotDefined.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    #region Data contract enums
    ///////////////////////////////////////////////////////////////////////////
    // Datacontract Enumeration ///////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////

    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("Sample")]
    public enum Sample
    {
        /// <summary>
        /// This member has no XmlEnum, so XmlSerializer writes the member name itself. Numbering
        /// runs signed widths 1 to 4, floats 5 and 6, then unsigned 7 to 10, so DataInt64 (4) is
        /// less than DataFloat32 (5) and DataUInt8 (7); comparing values numerically does not order
        /// them by width.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,

        /// <summary>
        /// XmlSerializer writes this member as "data_int8_t" and not as 1; the numeric value only
        /// matters for in-memory use and casts.
        /// </summary>
        [XmlEnum("data_int8_t")]
        [XmlName("data_int8_t")]
        DataInt8 = 1,

        [XmlEnum("data_int16_t")]
        [XmlName("data_int16_t")]
        DataInt16 = 2,

        [XmlEnum("data_int32_t")]
        [XmlName("data_int32_t")]
        DataInt32 = 3,

        [XmlEnum("data_int64_t")]
        [XmlName("data_int64_t")]
        DataInt64 = 4,

        [XmlEnum("data_float32_t")]
        [XmlName("data_float32_t")]
        DataFloat32 = 5,

        [XmlEnum("data_float64_t")]
        [XmlName("data_float64_t")]
        DataFloat64 = 6,

        [XmlEnum("data_uint8_t")]
        [XmlName("data_uint8_t")]
        DataUInt8 = 7,

        [XmlEnum("data_uint16_t")]
        [XmlName("data_uint16_t")]
        DataUInt16 = 8,

        [XmlEnum("data_uint32_t")]
        [XmlName("data_uint32_t")]
        DataUInt32 = 9,

        [XmlEnum("data_uint64_t")]
        [XmlName("data_uint64_t")]
        DataUInt64 = 10,
    }

    /// <summary>
    /// Signaltype
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("SignalType")]
    public enum SignalType
    {
        /// <summary>
        /// Zero is the default of any unset SignalType field; the other members run from 1 to 8
        /// without gaps.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("raw_time_signal")]
        [XmlName("raw_time_signal")]
        RawTimeSignal = 1,

        /// <summary>
        /// XmlSerializer uses only the XmlEnum spelling here; the XmlName attribute lists that
        /// spelling and a second one, and keeping both strings unchanged keeps this member's names
        /// as they are.
        /// </summary>
        [XmlEnum("demodulated_time_signal")]
        [XmlName("demodulated_time_signal", "demodulation_time_signal")]
        DemodulatedTimeSignal = 2,

        [XmlEnum("raw_spectrum")]
        [XmlName("raw_spectrum")]
        RawSpectrum = 3,

        [XmlEnum("demodulated_spectrum")]
        [XmlName("demodulated_spectrum")]
        DemodulatedSpectrum = 4,

        [XmlEnum("order_analysis")]
        [XmlName("order_analysis")]
        OrderAnalysis = 5,

        [XmlEnum("demodulated_order_analysis")]
        [XmlName("demodulated_order_analysis")]
        DemodulatedOrderAnalysis = 6,

        [XmlEnum("raw_time_synchronous_average")]
        [XmlName("raw_time_synchronous_average")]
        RawTimeSynchronousAverage = 7,

        [XmlEnum("demodulated_time_synchronous_average")]
        [XmlName("demodulated_time_synchronous_average")]
        DemodulatedTimeSynchronousAverage = 8,
    }

    /// <summary>
    /// Flags with one bit per member, so values combine: SmartCheck | SmartOnline is 0x1 | 0x4 =
    /// 0x5. XmlSerializer writes such a combination as the XmlEnum names joined by spaces. Any new
    /// member needs the next free power of two, 0x20.
    /// </summary>
    [Serializable]
    [Flags]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("Product")]
    public enum Product
    {
        /// <summary>
        /// As the zero value this is the empty set; Enum.HasFlag(NotDefined) returns true for every
        /// Product value, so test for it with equality instead.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("SmartCheck")]
        [XmlName("SmartCheck")]
        SmartCheck = 0x1,

        [XmlEnum("SmartMobile")]
        [XmlName("SmartMobile")]
        SmartMobile = 0x2,

        [XmlEnum("SmartOnline")]
        [XmlName("SmartOnline")]
        SmartOnline = 0x4,

        [XmlEnum("SmartRail")]
        [XmlName("SmartRail")]
        SmartRail = 0x8,

        [XmlEnum("ProLink")]
        [XmlName("ProLink")]
        ProLink = 0x10,
    }

    /// <summary>
    /// Unlike most enums in this region it has no Serializable attribute; it relies on XmlType and
    /// DataContract naming.
    /// </summary>
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [DataContract(Name = "StartCriterion")]
    public enum StartCriterion
    {
        /// <summary>
        /// Both this member and the next have the value 0, so they compare equal and turning 0 back
        /// into a name may give either one; only the second carries an XmlName.
        /// </summary>
        NotDefined = 0,
        [XmlName("NotDefined")]
        NotDefined_EnumMember = 0,

        [XmlEnum("Manual")]
        [XmlName("Manual")]
        Manual = 1,

        [XmlEnum("Timetable")]
        [XmlName("Timetable")]
        Timetable = 2,

        [XmlEnum("GPS_Distance")]
        [XmlName("GPS_Distance")]
        GPS_Distance = 3,

        [XmlEnum("Operation_Distance")]
        [XmlName("Operation_Distance")]
        Operation_Distance = 4,
    }

    /// <summary>
    /// Singular unit names numbered Minute = 1 to Month = 5. RepetitionChoice and
    /// RepetitionIntervalUnitEnum number similar units in other orders, so a plain cast between
    /// them changes the unit: RepetitionChoice.Days (1) cast to this type is Minute.
    /// </summary>
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [DataContract(Name = "TimetableInterval")]
    public enum TimetableInterval
    {
        [XmlEnum("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("Minute")]
        [XmlName("Minute")]
        Minute = 1,

        [XmlEnum("Hour")]
        [XmlName("Hour")]
        Hour = 2,

        [XmlEnum("Day")]
        [XmlName("Day")]
        Day = 3,

        [XmlEnum("Week")]
        [XmlName("Week")]
        Week = 4,

        [XmlEnum("Month")]
        [XmlName("Month")]
        Month = 5,
    }

    /// <summary>
    /// Only two transports after NotDefined; Tcp is 1 and Udp is 2.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("Protocol")]
    public enum Protocol
    {
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("Tcp")]
        [XmlName("Tcp")]
        Tcp = 1,

        [XmlEnum("Udp")]
        [XmlName("Udp")]
        Udp = 2,
    }

    /// <summary>
    /// NotDefined (0) means no value was set, while None (1) is a value chosen explicitly.
    /// </summary>
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [DataContract(Name = "TransmissionCriterion")]
    public enum TransmissionCriterion
    {
        [XmlEnum("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("None")]
        [XmlName("None")]
        None = 1,

        [XmlEnum("Pre_Alarm")]
        [XmlName("Pre_Alarm")]
        Pre_Alarm = 2,

        [XmlEnum("Main_Alarm")]
        [XmlName("Main_Alarm")]
        Main_Alarm = 3,
    }

    /// <summary>
    /// A single meaningful member besides the zero default.
    /// </summary>
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [DataContract(Name = "BootSince")]
    public enum BootSince
    {
        [XmlEnum("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("NoEventMode")]
        [XmlName("NoEventMode")]
        NoEventMode = 1
    }

    /// <summary>
    /// Same shape as BootSince: zero default plus one real member.
    /// </summary>
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [DataContract(Name = "BootManual")]
    public enum BootManual
    {
        [XmlEnum("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("NoMeasurementInProgress")]
        [XmlName("NoMeasurementInProgress")]
        NoMeasurementInProgress = 1
    }

    /// <summary>
    /// AnonymousType = true marks the type as anonymous for XmlSerializer schema handling. Each
    /// member also carries a Translator key, which is separate from its XML text.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://devices.example/synergia/")]
    [XmlName("ModuleType")]
    public enum ModuleType
    {
        [Translator("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,

        [Translator("SmartCheckModule")]
        [XmlEnum("SmartCheckModule")]
        [XmlName("SmartCheckModule")]
        SmartCheckModule = 1,

        [Translator("SmcXMegaIn")]
        [XmlEnum("SmcXMegaIn")]
        [XmlName("SmcXMegaIn")]
        SmcXMegaIn = 2,

        [Translator("SmcXMegaOut")]
        [XmlEnum("SmcXMegaOut")]
        [XmlName("SmcXMegaOut")]
        SmcXMegaOut = 3,

        [Translator("SmcTemperature")]
        [XmlEnum("SmcTemperature")]
        [XmlName("SmcTemperature")]
        SmcTemperature = 4,

        [Translator("CmrHighSpeed")]
        [XmlEnum("CmrHighSpeed")]
        [XmlName("CmrHighSpeed")]
        CmrHighSpeed = 5,

        [Translator("CmrTemperature")]
        [XmlEnum("CmrTemperature")]
        [XmlName("CmrTemperature")]
        CmrTemperature = 6,

        /// <summary>
        /// For the four modules from 7 to 10 the Translator key differs from the member and XML
        /// name, so lookups by Translator key and by XML text use different strings.
        /// </summary>
        [Translator("ProductProLinkVibrationModule")]
        [XmlEnum("ProLinkV4Di2Do4")]
        [XmlName("ProLinkV4Di2Do4")]
        ProLinkV4Di2Do4 = 7,

        [Translator("ProductProLinkInputModule")]
        [XmlEnum("ProLinkDi4Ai4")]
        [XmlName("ProLinkDi4Ai4")]
        ProLinkDi4Ai4 = 8,

        [Translator("ProductProLinkOutputModule")]
        [XmlEnum("ProLinkDo4Ao4")]
        [XmlName("ProLinkDo4Ao4")]
        ProLinkDo4Ao4 = 9,

        [Translator("ProductProLinkIOModule")]
        [XmlEnum("ProLinkIo8")]
        [XmlName("ProLinkIo8")]
        ProLinkIo8 = 10,
    }

    /// <summary>
    /// The XmlName on the type differs from the type name. The members have no XmlEnum, so
    /// XmlSerializer writes the member names as they stand.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://devices.example/synergia/")]
    [XmlName("Version")]
    public enum GarritixCloudVersionType
    {
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlName("IOT_TICKET_3")]
        IOT_TICKET_3 = 1,

        [XmlName("IOT_TICKET_4")]
        IOT_TICKET_4 = 2,
    }

    /// <summary>
    /// Member numbers are ordinals, not line counts: the count exists only in the XML text.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://devices.example/synergia/")]
    [XmlName("NoSpectralLines")]
    public enum NoSpectralLines
    {
        [XmlName("NotDefined")]
        NotDefined = 0,

        /// <summary>
        /// LinesInSpectrum1600 casts to int as 1, while XmlSerializer writes "1600"; each later
        /// member doubles the count, 3200 at 2 up to 25600 at 5, so never use the cast value as a
        /// count.
        /// </summary>
        [XmlEnum("1600")]
        [XmlName("1600")]
        LinesInSpectrum1600 = 1,

        [XmlEnum("3200")]
        [XmlName("3200")]
        LinesInSpectrum3200 = 2,

        [XmlEnum("6400")]
        [XmlName("6400")]
        LinesInSpectrum6400 = 3,

        [XmlEnum("12800")]
        [XmlName("12800")]
        LinesInSpectrum12800 = 4,

        [XmlEnum("25600")]
        [XmlName("25600")]
        LinesInSpectrum25600 = 5,
    }

    /// <summary>
    /// Values are written in hex but run contiguously from 0x01 (Min) to 0x0a (In, which is 10).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://devices.example/synergia/")]
    [XmlName("SearchCriteriaOperator")]
    public enum SearchCriteriaOperator
    {
        [XmlName("NotDefined")]
        NotDefined = 0x00,

        [XmlEnum("Min")]
        [XmlName("Min")]
        Min = 0x01,

        [XmlEnum("Max")]
        [XmlName("Max")]
        Max = 0x02,

        [XmlEnum("Equal")]
        [XmlName("Equal")]
        Equal = 0x03,

        [XmlEnum("Less")]
        [XmlName("Less")]
        Less = 0x04,

        [XmlEnum("LessEqual")]
        [XmlName("LessEqual")]
        LessEqual = 0x05,

        [XmlEnum("Greater")]
        [XmlName("Greater")]
        Greater = 0x06,

        [XmlEnum("GreaterEqual")]
        [XmlName("GreaterEqual")]
        GreaterEqual = 0x07,

        /// <summary>
        /// The inclusive and exclusive range operators are separate members, 0x08 and 0x09, so code
        /// that handles one does not cover the other.
        /// </summary>
        [XmlEnum("BetweenInclusive")]
        [XmlName("BetweenInclusive")]
        BetweenInclusive = 0x08,

        [XmlEnum("BetweenExclusive")]
        [XmlName("BetweenExclusive")]
        BetweenExclusive = 0x09,

        [XmlEnum("In")]
        [XmlName("In")]
        In = 0x0a,
    }

    /// <summary>
    /// Window names in the XML are lowercase, while the member names are capitalized.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://devices.example/synergia/")]
    [XmlName("MeasurementConfigWindowType")]
    public enum MeasurementConfigWindowType
    {
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("rectangular")]
        [XmlName("rectangular")]
        Rectangular = 1,

        /// <summary>
        /// The member is named Hanning but XmlSerializer writes "hann"; XmlName lists "hann" first
        /// and "Hanning" second.
        /// </summary>
        [XmlEnum("hann")]
        [XmlName("hann", "Hanning")]
        Hanning = 2,

        [XmlEnum("hamming")]
        [XmlName("hamming")]
        Hamming = 3,
    }

    /// <summary>
    /// IncludeInSchema = false leaves this type out of XML schemas exported from the serializer.
    /// Members have no XmlEnum, so the XML text is the member name. Days is 1 and Minutes 3 here,
    /// unlike TimetableInterval.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/", IncludeInSchema = false)]
    [XmlName("RepetitionChoice")]
    public enum RepetitionChoice
    {
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlName("Days")]
        Days = 1,

        [XmlName("Hours")]
        Hours = 2,

        [XmlName("Minutes")]
        Minutes = 3,

        [XmlName("Weeks")]
        Weeks = 4,

        [XmlName("Months")]
        Months = 5,
    }

    /// <summary>
    /// Also left out of exported schemas, and written by member name. Time (3) has no summary;
    /// Rotations and PercentualChange take their thresholds from data held elsewhere.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/", IncludeInSchema = false)]
    [XmlName("SaveSettingsChoice")]
    public enum SaveSettingsChoice
    {
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlName("AlwaysSave")]
        AlwaysSave = 1,

        [XmlName("DoNotSave")]
        DoNotSave = 2,

        [XmlName("Time")]
        Time = 3,

        /// <summary>
        /// Saves every given number of rotations.
        /// </summary>
        [XmlName("Rotations")]
        Rotations = 4,

        /// <summary>
        /// Saves when the value changed by a given percentage.
        /// </summary>
        [XmlName("PercentualChange")]
        PercentualChange = 5,
    }

    /// <summary>
    /// Zero default plus one startup value, Smooth = 1.
    /// </summary>
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [DataContract(Name = "BootOscStartup")]
    public enum BootOscStartup
    {
        [XmlEnum("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("Smooth")]
        [XmlName("Smooth")]
        Smooth = 1
    }

    /// <summary>
    /// Only one codec is named besides NotDefined.
    /// </summary>
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [DataContract(Name = "Codec")]
    public enum Codec
    {
        [XmlEnum("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("Lz4HC")]
        [XmlName("Lz4HC")]
        Lz4HC = 1,
    }

    /// <summary>
    /// The DataContract name "Mode" differs from the type name DiagnosisMode.
    /// </summary>
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [DataContract(Name = "Mode")]
    public enum DiagnosisMode
    {
        [XmlEnum("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("Scheduled")]
        [XmlName("Scheduled")]
        Scheduled = 1,
    }

    /// <summary>
    /// The XML text is lowercase "int16" and "int32" while the members are Int16 = 1 and Int32 = 2.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://devices.example/synergia/")]
    [XmlName("MeasurementConfigFilterData")]
    public enum MeasurementConfigFilterData
    {
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("int16")]
        [XmlName("int16")]
        Int16 = 1,

        [XmlEnum("int32")]
        [XmlName("int32")]
        Int32 = 2,
    }

    /// <summary>
    /// Transducer type
    /// </summary>
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [DataContract(Name = "TransducerType")]
    public enum TransducerType
    {
        /// <summary>
        /// Zero default; the measured quantities follow from 1.
        /// </summary>
        [XmlEnum("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("Acceleration")]
        [XmlName("Acceleration")]
        Acceleration = 1,

        [XmlEnum("Velocity")]
        [XmlName("Velocity")]
        Velocity = 2,

        [XmlEnum("Displacement")]
        [XmlName("Displacement")]
        Displacement = 3,

        /// <summary>
        /// XmlEnum text may hold spaces and parentheses; XmlSerializer writes it exactly, so it
        /// must match the XML byte for byte.
        /// </summary>
        [XmlEnum("Generic transducer")]
        [XmlName("Generic transducer")]
        GenericTransducer = 4,

        /// <summary>
        /// The member name and its XML text differ completely; look members up by the XmlEnum
        /// string when reading XML, not by the member name.
        /// </summary>
        [XmlEnum("4 - 20 mA (60 mA)")]
        [XmlName("4 - 20 mA (60 mA)")]
        Iepe4_20_mA = 5,

        [XmlEnum("Velocity (ICP)")]
        [XmlName("Velocity (ICP)")]
        VelocityIcp = 6,

        /// <summary>
        /// Numbered 7 although the other current range sits at 5; the two are not adjacent.
        /// </summary>
        [XmlEnum("0 - 20 mA (100 mA)")]
        [XmlName("0 - 20 mA (100 mA)")]
        Iepe0_20_mA = 7,
    }

    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("OutputType")]
    public enum OutputType
    {
        /// <summary>
        /// No XmlEnum on the zero member, so it is written as "NotDefined".
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("Alarm")]
        [XmlName("Alarm")]
        Alarm = 1,

        [XmlEnum("Value")]
        [XmlName("Value")]
        Value = 2,

        /// <summary>
        /// XmlEnum gives "Lower Pre Alarm", while XmlName lists "Lower Alarm" first and "Lower Pre
        /// Alarm" second.
        /// </summary>
        [XmlEnum("Lower Pre Alarm")]
        [XmlName("Lower Alarm", "Lower Pre Alarm")]
        LowerPreAlarm = 3,

        [XmlEnum("Lower Main Alarm")]
        [XmlName("Lower Main Alarm")]
        LowerMainAlarm = 4,

        [XmlEnum("Pre Alarm")]
        [XmlName("Pre Alarm")]
        PreAlarm = 5,

        [XmlEnum("Main Alarm")]
        [XmlName("Main Alarm")]
        MainAlarm = 6,
    }

    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("OutputCurrentRange")]
    public enum OutputCurrentRange
    {
        [XmlName("NotDefined")]
        NotDefined = 0,

        /// <summary>
        /// The XML text starts with a digit and uses underscores, so it cannot double as a member
        /// name.
        /// </summary>
        [XmlEnum("0_20mA")]
        [XmlName("0_20mA")]
        OutputCurrent0To20mA = 1,

        [XmlEnum("4_20mA")]
        [XmlName("4_20mA")]
        OutputCurrent4To20mA = 2,
    }

    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("OutputVoltageRange")]
    public enum OutputVoltageRange
    {
        [XmlName("NotDefined")]
        NotDefined = 0,

        /// <summary>
        /// The only defined voltage range after NotDefined.
        /// </summary>
        [XmlEnum("0_10V")]
        [XmlName("0_10V")]
        OutputVoltage0To10V = 1,
    }

    /// <summary>
    /// Alert criterion for signal output
    /// </summary>
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [DataContract(Name = "AlertCriterion")]
    public enum AlertCriterion
    {
        /// <summary>
        /// NotDefined (0) and None (1) differ: None is an explicit choice.
        /// </summary>
        [XmlEnum("NotDefined")]
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("None")]
        [XmlName("None")]
        None = 1,

        [XmlEnum("Envelope")]
        [XmlName("Envelope")]
        Envelope = 2,

        [XmlEnum("Amplitude")]
        [XmlName("Amplitude")]
        Amplitude = 3,

        /// <summary>
        /// The XML text "Creak_factor" must stay exactly as written for XmlSerializer to match it.
        /// </summary>
        [XmlEnum("Creak_factor")]
        [XmlName("Creak_factor")]
        CreakFactor = 4,

        [XmlEnum("Diagnostic_value")]
        [XmlName("Diagnostic_value")]
        DiagnosticValue = 5,

        [XmlEnum("Temperature")]
        [XmlName("Temperature")]
        Temperature = 6,

        [XmlEnum("RPM")]
        [XmlName("RPM")]
        RPM = 7,
    }
    ///////////////////////////////////////////////////////////////////////////
    // Datacontract Enumeration ///////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////
    #endregion Data contract enums

    #region additional enum definitions
    public enum ScheduledEmailImportSettingsJobResultEnum
    {
        /// <summary>
        /// No explicit numbers, so Ready is 0 and Ignored is 4; Ready is also the default of an
        /// unset field.
        /// </summary>
        [Translator("Ready")]
        Ready,
        [Translator("Running")]
        Running,
        [Translator("Success")]
        Success,
        [Translator("Failed")]
        Failed,
        [Translator("Ignored")]
        Ignored
    }

    public enum ScheduledEmailImportSettingsJobTypeEnum
    {
        /// <summary>
        /// Job is 0, the default; Manual is 1.
        /// </summary>
        [Translator("Job")]
        Job,
        [Translator("Manual")]
        Manual
    }

    public enum NhDatabaseMode
    {
        /// <summary>
        /// Default is -1, so Import is 0 and Export 1; an uninitialized field holds Import, not
        /// Default.
        /// </summary>
        Default = -1,
        Import,
        Export
    }

    public enum NhSortOrder
    {
        /// <summary>
        /// Ascending is 0 and the default; Unspecified is 2.
        /// </summary>
        Ascending,
        Descending,
        Unspecified
    }

    public enum NhXmlReaderExceptionEnum
    {
        /// <summary>
        /// TagNotFound is 0 and InvalidCast is 1.
        /// </summary>
        TagNotFound,
        InvalidCast
    }

    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("MitsubishiRegisterData")]
    public enum MitsubishiRegisterData
    {
        /// <summary>
        /// Register formats follow from 1 to 5, with XML text equal to the member names.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("Int")]
        [XmlName("Int")]
        Int = 1,

        [XmlEnum("Word")]
        [XmlName("Word")]
        Word = 2,

        [XmlEnum("Dint")]
        [XmlName("Dint")]
        Dint = 3,

        [XmlEnum("Dword")]
        [XmlName("Dword")]
        Dword = 4,

        [XmlEnum("Real")]
        [XmlName("Real")]
        Real = 5
    }

    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("OpcuaData")]
    public enum OpcuaData
    {
        /// <summary>
        /// Two data kinds, Float = 1 and Integer = 2.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("Float")]
        [XmlName("Float")]
        Float = 1,

        [XmlEnum("Integer")]
        [XmlName("Integer")]
        Integer = 2
    }

    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("OpcuaEncryption")]
    public enum OpcuaEncryption
    {
        [XmlName("NotDefined")]
        [XmlEnum("NotDefined")]
        NotDefined = 0,

        /// <summary>
        /// No explicit value, so None takes 1 and Basic256Sha256 takes 2, counted on from
        /// NotDefined = 0.
        /// </summary>
        [XmlName("None")]
        [XmlEnum("None")]
        None,

        [XmlName("Basic256Sha256")]
        [XmlEnum("Basic256Sha256")]
        Basic256Sha256
    }

    [Serializable]
    [XmlType(Namespace = "http://devices.example/synergia/")]
    [XmlName("ProfiNetData")]
    public enum ProfiNetData
    {
        /// <summary>
        /// The only data kind besides NotDefined.
        /// </summary>
        [XmlName("NotDefined")]
        NotDefined = 0,

        [XmlEnum("Float")]
        [XmlName("Float")]
        Float = 1,
    }

    /// <summary>
    /// The smart check communication commands (see smart check communication interface document).
    /// </summary>
    public enum SmartCheckCommunicationCommand
    {
        /// <summary>
        /// Loads the configuration.
        /// </summary>
        LoadConfiguration = 0,

        /// <summary>
        /// Sends the current configuration.
        /// </summary>
        SendConfiguration = 1,

        /// <summary>
        /// Updates the firmware.
        /// </summary>
        FirmwareUpdate = 2,

        /// <summary>
        /// Loads the measured data.
        /// </summary>
        LoadMeasuredData = 3,

        /// <summary>
        /// Loads the measured data over period.
        /// </summary>
        LoadMeasuredDataOverPeriod = 4,

        /// <summary>
        /// Gets the time deviation.
        /// </summary>
        GetTimeDeviation = 5,

        /// <summary>
        /// Sets the time.
        /// </summary>
        SetTime = 6,

        /// <summary>
        /// Gets the version infos.
        /// </summary>
        GetVersionInfos = 7,
    }

    /// <summary>
    /// Results of the RemovingSuperfluousTemperatureChannels method
    /// </summary>
    public enum RemoveSuperfluousTemperatureChannelResult
    {
        /// <summary>
        /// Zero, so an unset result reads as NothingToRemove.
        /// </summary>
        NothingToRemove = 0,

        /// <summary>
        /// Something went wrong remove data is not consistent or process not successful
        /// </summary>
        Error = 1,

        /// <summary>
        /// Everything went according to plan 
        /// </summary>
        Ok = 2,

        /// <summary>
        /// there are foreign keys to this channels
        /// </summary>
        ReferencesExist = 3,

        /// <summary>
        /// there is no channel to merge with
        /// </summary>
        NoSurvivor = 4,

        /// <summary>
        /// The last result value, 5, has no summary.
        /// </summary>
        AdditionalChannelNotRemoved = 5
    }

    /// <summary>
    /// search mode if include datapoints with no connection
    /// </summary>
    public enum SearchMode
    {
        /// <summary>
        /// TopDirectoryOnly is 0, AllDirectories 1 and LeftmostDirectories 2; the first two share
        /// names and values with System.IO.SearchOption.
        /// </summary>
        TopDirectoryOnly = 0,
        AllDirectories,
        LeftmostDirectories
    }

    /// <summary>
    /// Replace mode
    /// </summary>
    public enum ReplaceMode
    {
        /// <summary>
        /// update destination if destination value does not exist
        /// </summary>
        NotExists = 0,

        /// <summary>
        /// update destination if destination value is older than source value
        /// </summary>
        Newer = 1,

        /// <summary>
        /// always updates destination
        /// </summary>
        Always = 2,

        /// <summary>
        /// keeps an existing destination; the moved item gets the next free indexed name, e.g. "x (1).scd2"
        /// </summary>
        ReplaceOnAndIndex = 3
    }

    /// <summary>
    /// Type of message in message frame
    /// </summary>
    public enum MessageMode
    {
        /// <summary>
        /// Values run from 0 to 5, with Warning as the default.
        /// </summary>
        Warning = 0,
        Error = 1,
        Info = 2,
        Shield = 3,
        Help = 4,
        Question = 5
    }

    public enum RelationalOperator
    {
        /// <summary>
        /// Description from System.ComponentModel holds readable text that reflection can read back
        /// for display; the enum value itself is just 0 to 4.
        /// </summary>
        [Description("equal")]
        Eq = 0,

        [Description("less than")]
        Lt = 1,

        [Description("less or equal")]
        Le = 2,

        /// <summary>
        /// Ge (3) comes before Gt (4), so the numeric order is not strictly by operator strength.
        /// </summary>
        [Description("greater or equal")]
        Ge = 3,

        [Description("greater than")]
        Gt = 4
    };

    /// <summary>
    /// Folder is 0, File 1 and EMailFolder 2.
    /// </summary>
    public enum SelectStringTypes { Folder, File, EMailFolder }

    /// <summary>
    /// A state of the Synergia DataObject
    /// </summary>
    public enum ObjectState
    {
        /// <summary>
        /// The data object is not initialized
        /// </summary>
        UnInitialized = 0,

        /// <summary>
        /// The data object is initialized with the minimum values
        /// </summary>
        MinValues,

        /// <summary>
        /// The data object is initialized with the maximum values
        /// </summary>
        MaxValues
    }

    /// <summary>
    /// Values step by 10000 from Verbose (0x2710 = 10000) to Warning (0xEA60 = 60000), then Error
    /// is 70000, Alert 100000 and Fatal 110000, so comparing values puts the levels in order from
    /// least to most severe.
    /// </summary>
    public enum LoggerLevels
    {
        [Translator("EnumLoggerLevelsVerbose")]
        Verbose = 0x2710,

        [Translator("EnumLoggerLevelsDebug")]
        Debug = 0x4E20,

        [Translator("EnumLoggerLevelsTrace")]
        Trace = 0x7530,

        [Translator("EnumLoggerLevelsInfo")]
        Info = 0x9C40,

        [Translator("EnumLoggerLevelsNotice")]
        Notice = 0xC350,

        [Translator("EnumLoggerLevelsWarning")]
        Warning = 0xEA60,

        [Translator("EnumLoggerLevelsError")]
        Error = 0x11170,

        [Translator("EnumLoggerLevelsAlert")]
        Alert = 0x186A0,

        [Translator("EnumLoggerLevelsFatal")]
        Fatal = 0x1ADB0,

        /// <summary>
        /// Off is int.MaxValue, above every other level; it has no Translator key.
        /// </summary>
        Off = 0x7FFFFFFF,
    }

    /// <summary>
    /// Enum for the different product types
    /// </summary>
    public enum SmartProductType
    {
        /// <summary>
        /// Values 0 to 14 run without gaps.
        /// </summary>
        IEpeSwitch = 0,
        Epe = 1,
        Piezolectric = 2,
        B090040BDc = 3,
        ProLink = 4,
        ProLinkRangeSelector = 5,
        GarritixCloud = 6,
        HighpassFilter = 7,
        LowpassFilter = 8,
        BandpassFilter = 9,
        TemperatureConversion = 10,
        RotationSpeedConversion = 11,
        OscillationFrequencyConversion = 12,
        MitsubishiQ03uda = 13,
        Opcua = 14,
        /// <summary>
        /// Undefined is int.MaxValue, not 0, so an uninitialized field holds IEpeSwitch instead.
        /// </summary>
        Undefined = int.MaxValue,
    }

    public enum ModalResult
    {
        /// <summary>
        /// None is 0 and the default.
        /// </summary>
        None,
        Ok,
        Cancel,
        Yes,
        No,
        Retry
    }

    /// <summary>
    /// Flags with one bit per code from Error (1) to CancelCurrentAction (16), so codes combine:
    /// Error | Finished is 1 | 8 = 9.
    /// </summary>
    [Flags]
    public enum ProcessPipeMessageCode
    {
        /// <summary>
        /// -1 has every bit set, so a bitwise test against any single code is true for WakeUp;
        /// check it by equality before testing bits.
        /// </summary>
        WakeUp = -1,
        None = 0,
        /// <summary>
        /// Each shift gives the next power of two: 1, 2, 4, 8, 16.
        /// </summary>
        Error = 1 << 0,
        CommandAccepted = 1 << 1,
        IsAlive = 1 << 2,
        Finished = 1 << 3,
        CancelCurrentAction = 1 << 4
    }

    public enum RepetitionIntervalUnitEnum
    {
        /// <summary>
        /// Minutes is 0 here, but RepetitionChoice.Minutes is 3, so convert between the two by
        /// name, not by number.
        /// </summary>
        [Translator("Minutes")]
        Minutes,
        [Translator("Hours")]
        Hours,
        [Translator("Days")]
        Days,
        [Translator("Weeks")]
        Weeks,
        [Translator("Months")]
        Months
    }

    public enum ResultMode
    {
        /// <summary>
        /// Numbered 0 to 3 from Ok to Critical.
        /// </summary>
        Ok,
        Warning,
        Error,
        Critical
    }

    /// <summary>
    /// Flags where bit 0x01 is not named; ByTcp | ByUdp is 0x06, and Unknown (0) is the empty set.
    /// </summary>
    [Flags]
    public enum SmartProductAccessState
    {
        [XmlEnum("Unknown")]
        Unknown = 0x00,
        [XmlEnum("ByTcp")]
        ByTcp = 0x02,
        [XmlEnum("ByUdp")]
        ByUdp = 0x04
    }

    /// <summary>
    /// There is no zero member, so an uninitialized field holds 0, which matches none of the named
    /// versions 1 to 4.
    /// </summary>
    public enum MeasurementDataHeaderVersion
    {
        /// <summary>
        /// This is the only version where values are stored as strings
        /// </summary>
        MeasurementDataHeaderVersionV1 = 1,

        /// <summary>
        /// Version for diagnosis also with values as strings, this version may not be generated anymore
        /// </summary>
        MeasurementDataHeaderVersionV2 = 2,

        /// <summary>
        /// Here value ("ValueBe") and repeated_value ("Value") are stored in separate sample sets
        /// </summary>
        MeasurementDataHeaderVersionV3 = 3,

        /// <summary>
        /// This signal set header version uses the frequency spectrum definition from LibInternal (string array stored in BufferDefinitions.cs)
        /// </summary>
        MeasurementDataHeaderVersionV4 = 4
    }

    public enum Origin
    {
        /// <summary>
        /// Uni is 0 and the default.
        /// </summary>
        Uni = 0,
        Iso = 1,
        US = 2
    }

    public enum SmartDeviceState
    {
        /// <summary>
        /// After NotDefined = 0 the values follow on: NoAlarm 1, PreAlarm 2, MainAlarm 3,
        /// MaintenanceMode 4, Offline 5.
        /// </summary>
        NotDefined = 0,
        NoAlarm,
        PreAlarm,
        MainAlarm,
        MaintenanceMode,
        Offline
    }

    public enum SmartProductCommand
    {
        /// <summary>
        /// Locate is 0 and FirmwareUpdate is 5.
        /// </summary>
        Locate,
        Erase,
        Configure,
        ConfigureDialog,
        Reset,
        FirmwareUpdate
    }

    /// <summary>
    /// Current state of a module
    /// </summary>
    public enum ResultState
    {
        /// <summary>
        /// Values 0 to 8 and 30 to 35 are defined, with nothing in between; do not assume a
        /// contiguous range.
        /// </summary>
        NotDefined = 0,
        Ok = 1,
        NoImportFile = 2,
        Information = 3,
        Warning = 4,
        DeleteError = 5,
        MoveError = 6,
        Error = 7,
        FileNotFound = 8,
        /// <summary>
        /// This second group starts at 30, leaving 9 to 29 unused.
        /// </summary>
        NoDeviceSelected = 30,
        ReportTemplateNotValid = 31,
        NoReportOptions = 32,
        NoRtf = 33,
        Cancelled = 34,
        NoZipFileCreated = 35
    }

    public enum SetTimeRangeMethod
    {
        /// <summary>
        /// Undefined is 0 and the default.
        /// </summary>
        Undefined,
        AllTime,
        SetTimeRange,
        SetManual
    }

    public enum OkCancelButtons
    {
        OkOnly,             // "&Ok"
        CancelOnly,         // "&Cancel"
        OkHelp,             // "&Ok"/"&Help"
        OkCancel,           // "&Ok"/"&Cancel"
        OkCancelHelp,       // "&Ok"/"&Cancel"/"&Help"
        YesNo,              // "&Yes"/"&No"
        YesNoHelp,          // "&Yes"/"&No"/"&Help"
        OkCancelNewFolder,  // "&Ok"/"&Cancel"/"New &Folder"
        /// <summary>
        /// Default is the same value as OkCancelHelp (4), so they compare equal and turning 4 back
        /// into a name may give either one.
        /// </summary>
        Default = OkCancelHelp,
    }

    #endregion additional enums
}

/*
 * Protobuf-net enumerations for exported measurement data: analog current and voltage input
 * ranges, signal kinds, overall alarm state and channel monitor calculations. protobuf-net writes
 * each enum as its integer value, so the numbers, not the C# identifiers, are the stored contract.
 * Renumbering a member makes previously written data read back as a different member. The
 * ProtoEnum Name strings give the names used when a .proto schema is generated.
 */
#region Using Directives
using ProtoBuf;
#endregion

namespace ElsaFen.LibInternal.SmcExportDaos
{
    /// <summary>
    /// CurrentRange
    /// </summary>
    [ProtoContract]
    public enum CurrentRange
    {
        #region enum values

        /// <summary>
        /// Every enum here puts its unset or unknown member at zero, so an absent field reads back
        /// as that member.
        /// </summary>
        [ProtoEnum(Name = "current_range_not_defined")]
        CurrentRangeNotDefined = 0,
        /// <summary>
        /// The leading underscore is there because a C# identifier cannot begin with a digit.
        /// </summary>
        [ProtoEnum(Name = "_0_20mA")]
        _020mA = 1,
        [ProtoEnum(Name = "_4_20mA")]
        _420mA = 2,

        #endregion
    }

    /// <summary>
    /// SignalType
    /// </summary>
    [ProtoContract]
    public enum SignalType
    {
        #region enum values

        [ProtoEnum(Name = "not_defined")]
        NotDefined = 0,
        [ProtoEnum(Name = "raw_time_signal")]
        RawTimeSignal = 1,
        [ProtoEnum(Name = "demodulated_time_signal")]
        DemodulatedTimeSignal = 2,
        [ProtoEnum(Name = "raw_spectrum")]
        RawSpectrum = 3,
        [ProtoEnum(Name = "demodulated_spectrum")]
        DemodulatedSpectrum = 4,
        [ProtoEnum(Name = "raw_order_analysis")]
        RawOrderAnalysis = 5,
        [ProtoEnum(Name = "demodulated_order_analysis")]
        DemodulatedOrderAnalysis = 6,
        [ProtoEnum(Name = "raw_time_synchronous_average")]
        RawTimeSynchronousAverage = 7,
        [ProtoEnum(Name = "demodulated_time_synchronous_average")]
        DemodulatedTimeSynchronousAverage = 8,

        #endregion
    }

    /// <summary>
    /// SystemStateEnum
    /// </summary>
    [ProtoContract]
    public enum SystemStateEnum
    {
        #region enum values

        /// <summary>
        /// Unknown is kept apart from NoAlarm, so a zero value never reads as a healthy state.
        /// </summary>
        [ProtoEnum(Name = "SYSTEM_STATE_UNKNOWN")]
        SystemStateUnknown = 0,
        [ProtoEnum(Name = "SYSTEM_STATE_NO_ALARM")]
        SystemStateNoAlarm = 1,
        [ProtoEnum(Name = "SYSTEM_STATE_PRE_ALARM")]
        SystemStatePreAlarm = 2,
        [ProtoEnum(Name = "SYSTEM_STATE_MAIN_ALARM")]
        SystemStateMainAlarm = 3,

        #endregion
    }

    /// <summary>
    /// TriggerValidatorChannelMonitorCalculationTypeEnum
    /// </summary>
    [ProtoContract]
    public enum TriggerValidatorChannelMonitorCalculationTypeEnum
    {
        #region enum values

        [ProtoEnum(Name = "TVC_Unknown")]
        TVCUnknown = 0,
        [ProtoEnum(Name = "TVC_Crest")]
        TVCCrest = 1,
        [ProtoEnum(Name = "TVC_DC")]
        TvcDc = 2,
        [ProtoEnum(Name = "TVC_Peak")]
        TVCPeak = 3,
        [ProtoEnum(Name = "TVC_Peak2Peak")]
        TVCPeak2Peak = 4,
        [ProtoEnum(Name = "TVC_RMS")]
        TvcRms = 5,
        [ProtoEnum(Name = "TVC_SignedPeak")]
        TVCSignedPeak = 6,

        #endregion
    }

    /// <summary>
    /// VoltageRange
    /// </summary>
    [ProtoContract]
    public enum VoltageRange
    {
        #region enum values

        [ProtoEnum(Name = "voltage_range_not_defined")]
        VoltageRangeNotDefined = 0,
        [ProtoEnum(Name = "_0_10V")]
        _010v = 1,
        [ProtoEnum(Name = "_0_24V")]
        _024v = 2,
        /// <summary>
        /// These are symmetric bipolar ranges: this one spans minus 1.5 V to plus 1.5 V, with the V
        /// standing in for the decimal point.
        /// </summary>
        [ProtoEnum(Name = "_min_1V5_plus_1V5")]
        _min1V5plus1V5 = 3,
        [ProtoEnum(Name = "_min_5V_plus_5V")]
        _min5Vplus5V = 4,
        [ProtoEnum(Name = "_min_10V_plus_10V")]
        _min10Vplus10V = 5,

        #endregion
    }
}

using System.Linq;

using ProtoBuf;

#pragma warning disable 612, 618, 3021

namespace ElsaFen.LibInternal.SmcExportDaos
{
  /// <summary>
  /// Describes calculation types.
  /// </summary>
  [ProtoContract()]
  public enum CalculationTypeEnum
  {
    /// <summary>
    /// The numbers are the protobuf wire values; renumbering or reusing them breaks messages
    /// exchanged with devices. Zero is the default when no value is set.
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// Unlike Dc, Iso10816 and Vdi3836, the members without a ProtoEnum name are serialized under
    /// their own member names.
    /// </summary>
    CalculatedCharacteristicValue = 1,

    TimeSignalRms = 2,

    SpectralRms = 3,

    /// <summary>
    /// <para>
    /// Calculation takes the unrecorded spectrum or the unrecorded envelope spectrum 
    /// from the corresponding source to display the DC component corresponding to line 0 of the spectrum 
    /// or the envelope spectrum.
    /// </para>
    /// </summary>
    [ProtoEnum(Name = @"DC")]
    Dc = 4,

    /// <summary>
    /// <para>
    /// Calculate the Peak from the recorded signal.
    /// </para>
    /// </summary>
    Peak = 5,

    /// <summary>
    /// Peak to peak of the signal.
    /// </summary>
    Peak2Peak = 6,

    Crestfactor = 7,

    /// <summary>
    /// Enum value 8 on the wire.
    /// </summary>
    WellhausenCounts = 8,

    /// <summary>
    /// Enum value 9 on the wire.
    /// </summary>
    PeriodicValue = 9,

    /// <summary>
    /// <para>
    /// This measurement characteristic will be imported with the values from the validator and measurement.
    /// </para>
    /// </summary>
    CarpetLevel = 10,

    /// <summary>
    /// <para>
    /// This is a group measurement aspect corresponding to rule VDI 2056 constructed from the finalized measurement aspects. 
    /// </para>
    /// </summary>
    [ProtoEnum(Name = @"ISO10816")]
    Iso10816 = 11,

    /// <summary>
    /// <para>
    /// VDI 3836: Measurement aspect 'Rolling element or plain bearing'. Example value: -15 dB.
    /// </para>
    /// </summary>
    [ProtoEnum(Name = @"VDI3836")]
    Vdi3836 = 12,

    /// <summary>
    /// <para>
    /// This measurement aspect monitors the upper and lower limits of the signal RMS, peak-to-peak- 
    /// and DC value in the time signal.
    /// </para>
    /// </summary>
    ConditionGuard = 13,

    /// <summary>
    /// <para>
    /// For a specified measurement characteristic, this measurement aspect counts the number of long, 
    /// up and downward sloping edges that exceed a specified threshold value.
    /// </para>
    /// </summary>
    RainflowCount = 14,

    /// <summary>
    /// Enum value 15; the numbers must stay stable for protobuf.
    /// </summary>
    LoadDurationDistribution = 15,

    /// <summary>
    /// <para>
    /// Display of the state of the trigger or EventGate. As soon as the trigger occurs, the channel data 
    /// is recorded and the value TRUE is set for the measurement aspect. The trigger must be triggered before 
    /// the appropriate validator can become active.
    /// </para>
    /// </summary>
    Trigger = 16,

    /// <summary>
    /// <para>
    /// Display of the state of the validator. The channel data are recorded if the trigger has occurred. 
    /// As soon as the validator has completed the recording, the value TRUE is set for the measurement aspect.
    /// </para>
    /// </summary>
    Validator = 17,

    /// <summary>
    /// <para>
    /// The measurement aspect checks whether the input caputures a signal or not.
    /// </para>
    /// </summary>
    ChannelMonitor = 18,

    /// <summary>
    /// <para>
    /// This measurement aspect (oil sensor) is used to monitor the temperature.
    /// </para>
    /// </summary>
    OilTemperatureMonitor = 19,

    /// <summary>
    /// <para>
    /// This measurement aspect (oil sensor) measures the remaining service life of the oil.
    /// </para>
    /// </summary>
    OilLifetimeEstimate = 20,

    /// <summary>
    /// <para>
    /// This binary measurement aspect (oil sensor) is set to TRUE if the oil temperature has 
    /// exceeded the maximum value for the preset duration.
    /// </para>
    /// </summary>
    OilTemperatureOverrun = 21,

    /// <summary>
    /// <para>
    /// This measurement aspect (oil sensor) measures the equivalent temperature of the oil.
    /// </para>
    /// </summary>
    OilThetaEquivalent = 22,

    /// <summary>
    /// <para>
    /// This measurement aspect (oil sensor) calculates the total time in which the oil has been used.
    /// </para>
    /// </summary>
    OilTotalUsageTime = 23,

    /// <summary>
    /// <para>
    /// This measurement aspect displays the internal hour meter of the device.
    /// </para>
    /// </summary>
    HourMeter = 24,

    /// <summary>
    /// Peak with its sign kept.
    /// </summary>
    SignedPeak = 25,

    Kurtosis = 26,

    /// <summary>
    /// Time signal RMS computed without the DC part, kept apart from TimeSignalRms (2).
    /// </summary>
    TimeSignalRmsWithoutDC = 27,

    /// <summary>
    /// Highest value so far; a new type must take a new number after it.
    /// </summary>
    Roundness = 28,
  }
}

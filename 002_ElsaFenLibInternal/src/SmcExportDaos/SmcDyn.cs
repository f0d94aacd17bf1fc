#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ElsaFen.LibInternal.SmcExportDaos
{
  /// <summary>
  /// Slope, Offset and NominalTorque are plain stored doubles, and nothing in this class applies
  /// them, so how they combine is decided wherever the message is consumed.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class TorqueCorrectionParameter : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null, and Extensible.GetExtensionObject creates the backing store only when
    /// createIfMissing is true, so a message without unknown fields carries no extra allocation.
    /// The same pattern repeats in every class below.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// This is a nested message that stays null when field 1 is absent from the input, so readers
    /// must check for null before using it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"torque_channel")]
    public LddDimensionParameter TorqueChannel { get; set; }

    /// <summary>
    /// protobuf-net by default does not write zero numerics, so a NominalTorque of 0 and a missing
    /// field read back the same way, as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"nominal_torque")]
    public double NominalTorque { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"slope")]
    public double Slope { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"offset")]
    public double Offset { get; set; }

  }

  [global::ProtoBuf.ProtoContract()]
  public class OilStatusParameter : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// These are raw bytes with no length check, and the property is null when the field is absent
    /// rather than an empty array.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"oil_type")]
    public byte[] OilType { get; set; }

    /// <summary>
    /// The DefaultValue("") matches the initializer, so an empty name is not written, and a message
    /// without field 2 still reads back as "" rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"oil_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string OilName { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, Name = @"runtime_correction")]
    public int RuntimeCorrection { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"overlap")]
    public int Overlap { get; set; }

    [global::ProtoBuf.ProtoMember(5, Name = @"last_oil_change")]
    public long LastOilChange { get; set; }

    [global::ProtoBuf.ProtoMember(6, Name = @"previous_theta_equiv")]
    public double PreviousThetaEquiv { get; set; }

    /// <summary>
    /// The field numbers jump from 6 to 10 and 20, which is allowed in protobuf. Existing numbers
    /// must keep their meaning, because renumbering or reusing one makes stored data decode into
    /// the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name = @"oil_temperature_channel_parameter")]
    public LddDimensionParameter OilTemperatureChannelParameter { get; set; }

    [global::ProtoBuf.ProtoMember(20, Name = @"torque_correction_parameter")]
    public TorqueCorrectionParameter TorqueCorrectionParameter { get; set; }

  }

  [global::ProtoBuf.ProtoContract()]
  public class PumpParameter : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// An int is written as a plain varint with no zigzag format, so a negative value takes ten
    /// bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"number_of_pump_vanes")]
    public int NumberOfPumpVanes { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"maximum_speed")]
    public double MaximumSpeed { get; set; }

  }

  /// <summary>
  /// The field count, the borders and the hysteresis are stored exactly as given, and no range or
  /// ordering between LowerBorder and UpperBorder is applied in this class.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class RainflowCountParameter : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"number_of_fields")]
    public int NumberOfFields { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"lower_border")]
    public double LowerBorder { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"upper_border")]
    public double UpperBorder { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"hysteresis")]
    public double Hysteresis { get; set; }

    /// <summary>
    /// This holds identifier bytes for a unit alongside its readable UnitName, and the two are set
    /// independently.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"unit_uuid")]
    public byte[] UnitUuid { get; set; }

    [global::ProtoBuf.ProtoMember(6, Name = @"unit_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string UnitName { get; set; } = "";

    [global::ProtoBuf.ProtoMember(7, Name = @"comment")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Comment { get; set; } = "";

    /// <summary>
    /// FromDate and ToDate are bare long values whose unit and epoch are fixed by whatever writes
    /// them, and a value of 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name = @"from_date")]
    public long FromDate { get; set; }

    [global::ProtoBuf.ProtoMember(9, Name = @"to_date")]
    public long ToDate { get; set; }

    /// <summary>
    /// The high field number 20 keeps this apart from the descriptive fields 1 to 9.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, Name = @"input_channel")]
    public byte[] InputChannel { get; set; }

  }

  /// <summary>
  /// The four characteristic frequencies, the race flags and the speeds are independent values, and
  /// none is derived from another here.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class RollerBearingParameter : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"bearing_uuid")]
    public byte[] BearingUuid { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"bearing_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string BearingName { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, Name = @"ball_pass_frequency_inner_race")]
    public double BallPassFrequencyInnerRace { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"ball_pass_frequency_outer_race")]
    public double BallPassFrequencyOuterRace { get; set; }

    [global::ProtoBuf.ProtoMember(5, Name = @"ball_spin_frequency")]
    public double BallSpinFrequency { get; set; }

    [global::ProtoBuf.ProtoMember(6, Name = @"fundamental_train_frequency")]
    public double FundamentalTrainFrequency { get; set; }

    /// <summary>
    /// A false bool is not written by default, so a missing flag reads as false. Both flags can be
    /// true at the same time, since nothing here makes them exclusive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name = @"fixed_outer_race")]
    public bool FixedOuterRace { get; set; }

    [global::ProtoBuf.ProtoMember(8, Name = @"fixed_inner_race")]
    public bool FixedInnerRace { get; set; }

    [global::ProtoBuf.ProtoMember(9, Name = @"maximum_speed")]
    public double MaximumSpeed { get; set; }

    /// <summary>
    /// The manufacturer is identified by raw bytes plus a name, which parallels the bearing's own
    /// uuid and name pair above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name = @"bearing_manufacturer_uuid")]
    public byte[] BearingManufacturerUuid { get; set; }

    [global::ProtoBuf.ProtoMember(11, Name = @"bearing_manufacturer_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string BearingManufacturerName { get; set; } = "";

    [global::ProtoBuf.ProtoMember(12, Name = @"rotational_speed_ratio")]
    public double RotationalSpeedRatio { get; set; }

  }

  [global::ProtoBuf.ProtoContract()]
  public class GarritixCloudParameter : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Channels here are byte identifiers, whereas OilStatusParameter and TorqueCorrectionParameter
    /// refer to channels through an LddDimensionParameter message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"vibration_channel")]
    public byte[] VibrationChannel { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"temperature_channel")]
    public byte[] TemperatureChannel { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"speed_channel")]
    public byte[] SpeedChannel { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"maximum_speed")]
    public double MaximumSpeed { get; set; }

    /// <summary>
    /// The list is get-only and created in the constructor, so it is never null. The deserializer
    /// appends one RollerBearingParameter per field-20 entry, and an empty list writes nothing, so
    /// callers add or clear items rather than assign a new list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, Name = @"roller_bearings")]
    public global::System.Collections.Generic.List<RollerBearingParameter> RollerBearings { get; } = new global::System.Collections.Generic.List<RollerBearingParameter>();

  }

  [global::ProtoBuf.ProtoContract()]
  public class ShaftParameter : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// This block carries only a speed limit; a message with none set serializes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"maximum_speed")]
    public double MaximumSpeed { get; set; }

  }

  [global::ProtoBuf.ProtoContract()]
  public class TrackedFrequencyBandsParameter : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// This differs from AbsoluteFrequencyBandsParameter by carrying MaximumSpeed at field 1 and
    /// moving the band list to field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"maximum_speed")]
    public double MaximumSpeed { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"frequency_bands")]
    public global::System.Collections.Generic.List<FrequencyBand> FrequencyBands { get; } = new global::System.Collections.Generic.List<FrequencyBand>();

  }

  [global::ProtoBuf.ProtoContract()]
  public class AbsoluteFrequencyBandsParameter : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// The band list uses field number 1 here but 2 in TrackedFrequencyBandsParameter, so bytes
    /// written as one type do not decode as the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"frequency_bands")]
    public global::System.Collections.Generic.List<FrequencyBand> FrequencyBands { get; } = new global::System.Collections.Generic.List<FrequencyBand>();

  }

  /// <summary>
  /// Each entry holds its own learning-mode flag and only upper thresholds, unlike AlarmConfig,
  /// which also has lower pre and main alarms.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class AlarmMapEntry : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"use_learning_mode")]
    public bool UseLearningMode { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"upper_pre_alarm")]
    public double UpperPreAlarm { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"upper_main_alarm")]
    public double UpperMainAlarm { get; set; }

  }

  [global::ProtoBuf.ProtoContract()]
  public class AlarmMapDimension : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// The dimension refers to its characteristic value by bytes and gives the border pair for that
    /// axis.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"characteristic_value_config")]
    public byte[] CharacteristicValueConfig { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"lower_border")]
    public double LowerBorder { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"upper_border")]
    public double UpperBorder { get; set; }

  }

  [global::ProtoBuf.ProtoContract()]
  public class AlarmMapConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"first_dimension")]
    public AlarmMapDimension FirstDimension { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"second_dimension")]
    public AlarmMapDimension SecondDimension { get; set; }

    /// <summary>
    /// Entries are kept in wire order, and nothing in these classes ties their count to the two
    /// dimensions, so any layout over the axes is set by the code that reads them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, Name = @"alarm_map_entries")]
    public global::System.Collections.Generic.List<AlarmMapEntry> AlarmMapEntries { get; } = new global::System.Collections.Generic.List<AlarmMapEntry>();

  }

  [global::ProtoBuf.ProtoContract()]
  public class AlarmConfig : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// The ProtoMember has no Name and the property keeps a snake-case name, which is why IDE1006
    /// is suppressed. Renaming the property changes only the name shown in generated schema,
    /// because the binary encoding uses tag 1 alone.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public LearningModeType learning_mode_type { get; set; }

    /// <summary>
    /// The uint values are unsigned varints, so they have no negative range, and 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"learning_mode_number_of_values")]
    public uint LearningModeNumberOfValues { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"alarm_threshold_overruns")]
    public uint AlarmThresholdOverruns { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"automatic_alarm_reset")]
    public bool AutomaticAlarmReset { get; set; }

    /// <summary>
    /// The four thresholds at fields 10 to 13 are stored independently, and this class does not
    /// enforce their order from lower main up to upper main.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name = @"lower_main_alarm")]
    public double LowerMainAlarm { get; set; }

    [global::ProtoBuf.ProtoMember(11, Name = @"lower_pre_alarm")]
    public double LowerPreAlarm { get; set; }

    [global::ProtoBuf.ProtoMember(12, Name = @"upper_pre_alarm")]
    public double UpperPreAlarm { get; set; }

    [global::ProtoBuf.ProtoMember(13, Name = @"upper_main_alarm")]
    public double UpperMainAlarm { get; set; }

    /// <summary>
    /// This is null when field 100 is absent, so an AlarmConfig without a map reads back with
    /// AlarmMap unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, Name = @"alarm_map")]
    public AlarmMapConfig AlarmMap { get; set; }

    /// <summary>
    /// The enum is written as a varint of its numeric value.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum LearningModeType
    {
      /// <summary>
      /// Zero is the enum's default and is not written, so an absent field reads back as Unknown
      /// rather than Disabled.
      /// </summary>
      Unknown = 0,
      Disabled = 1,
      Average = 2,
      StandardDeviation = 3,
    }

  }

  [global::ProtoBuf.ProtoContract()]
  public partial class SubCharacteristicValueConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This message holds one characteristic value configuration and can recurse into children of
    /// its own type through field 300.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// CurrentUuid and BaseUuid are separate byte identifiers stored without comparison, so they
    /// may be equal or differ.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"current_uuid")]
    public byte[] CurrentUuid { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"base_uuid")]
    public byte[] BaseUuid { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"change_date")]
    public long ChangeDate { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name { get; set; } = "";

    [global::ProtoBuf.ProtoMember(5, Name = @"template_uuid")]
    public byte[] TemplateUuid { get; set; }

    /// <summary>
    /// The enum is encoded as a varint, and an absent field leaves the numeric default 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name = @"type")]
    public CalculationTypeEnum Type { get; set; }

    [global::ProtoBuf.ProtoMember(7, Name = @"is_numerical")]
    public bool IsNumerical { get; set; }

    [global::ProtoBuf.ProtoMember(8, Name = @"variable")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Variable { get; set; } = "";

    [global::ProtoBuf.ProtoMember(10, Name = @"active")]
    public bool Active { get; set; }

    [global::ProtoBuf.ProtoMember(20, Name = @"alarm_config")]
    public AlarmConfig AlarmConfig { get; set; }

    /// <summary>
    /// This is repeated bytes: each element is one field-30 entry, and the order is preserved on
    /// read. A null element cannot be represented on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, Name = @"measurement_config")]
    public global::System.Collections.Generic.List<byte[]> MeasurementConfigs { get; } = new global::System.Collections.Generic.List<byte[]>();

    [global::ProtoBuf.ProtoMember(100, Name = @"unit_uuid")]
    public byte[] UnitUuid { get; set; }

    [global::ProtoBuf.ProtoMember(101, Name = @"unit_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string UnitName { get; set; } = "";

    /// <summary>
    /// The bands use field 200, which keeps them apart from the unit fields at 100 and 101 and from
    /// the children at 300.
    /// </summary>
    [global::ProtoBuf.ProtoMember(200, Name = @"frequency_bands")]
    public global::System.Collections.Generic.List<FrequencyBand> FrequencyBands { get; } = new global::System.Collections.Generic.List<FrequencyBand>();

    /// <summary>
    /// Each child is a full SubCharacteristicValueConfig with its own alarm config, bands and
    /// children, so the data forms a tree. The Name string is spelled as shown and affects only
    /// schema names, while tag 300 governs the encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(300, Name = @"sub_characteristc_values")]
    public global::System.Collections.Generic.List<SubCharacteristicValueConfig> SubCharacteristcValues { get; } = new global::System.Collections.Generic.List<SubCharacteristicValueConfig>();

  }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006

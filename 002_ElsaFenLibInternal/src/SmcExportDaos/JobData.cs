#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ElsaFen.LibInternal.SmcExportDaos
{
  /// <summary>
  /// A job data file (.scjd) of the device's e-mail export: the characteristic values one run of a
  /// job measured, at Timestamp (SmartProduct ticks).
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class JobData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"job_data_uuid")]
    public byte[] JobDataUuid { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"job_config_current_uuid")]
    public byte[] JobConfigCurrentUuid { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"timestamp")]
    public long Timestamp { get; set; }

    [global::ProtoBuf.ProtoMember(100, Name = @"characteristic_value")]
    public global::System.Collections.Generic.List<CharacteristicValueData> CharacteristicValues { get; } = new global::System.Collections.Generic.List<CharacteristicValueData>();
  }

  /// <summary>
  /// One characteristic value of a job run with its alarm state and sub characteristic values.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class CharacteristicValueData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"characteristic_value_config_current_uuid")]
    public byte[] CharacteristicValueConfigCurrentUuid { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"alarm_state")]
    public AlarmStateEnum AlarmState { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"numerical_values")]
    public NumericalValues numerical_values { get; set; }

    [global::ProtoBuf.ProtoMember(100, Name = @"sub_characteristic_value")]
    public global::System.Collections.Generic.List<SubCharacteristicValueData> SubCharacteristicValues { get; } = new global::System.Collections.Generic.List<SubCharacteristicValueData>();
  }

  /// <summary>
  /// One sub characteristic value (e.g. one band) of a characteristic value of a job run.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class SubCharacteristicValueData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"characteristic_value_config_current_uuid")]
    public byte[] CharacteristicValueConfigCurrentUuid { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"numerical_values")]
    public NumericalValues numerical_values { get; set; }
  }

  /// <summary>
  /// A measured value with the alarm levels it was checked against (NaN where there is none).
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class NumericalValues : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"value")]
    public double Value { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"upper_main_alarm")]
    public double UpperMainAlarm { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"upper_pre_alarm")]
    public double UpperPreAlarm { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"lower_pre_alarm")]
    public double LowerPreAlarm { get; set; }

    [global::ProtoBuf.ProtoMember(5, Name = @"lower_main_alarm")]
    public double LowerMainAlarm { get; set; }
  }
}

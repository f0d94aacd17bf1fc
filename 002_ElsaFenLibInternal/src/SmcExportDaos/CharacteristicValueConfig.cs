/*
 * Protobuf-net message for one characteristic value: identity and change fields, a calculation
 * type, an optional alarm config, several lists, and one parameter object picked from many kinds.
 * Every parameter property tagged 100 through 118 shares a single object union. Assigning one
 * drops whichever was set before, and the getters for all other kinds return null. Measurement,
 * validator and trigger entries are held as lists of byte arrays, not as nested messages. Unknown
 * wire fields are kept through the extension store, and the class is partial, so more members may
 * be declared elsewhere.
 */
namespace ElsaFen.LibInternal.SmcExportDaos
{
  [global::ProtoBuf.ProtoContract()]
  public partial class CharacteristicValueConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stores unrecognised fields so they are written back out on re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Stays null until set or decoded. No length is enforced, so any byte count is accepted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"current_uuid")]
    public byte[] CurrentUuid { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"base_uuid")]
    public byte[] BaseUuid { get; set; }

    /// <summary>
    /// Kept as a raw long. Zero is not written, so an absent value decodes as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"change_date")]
    public long ChangeDate { get; set; }

    /// <summary>
    /// The DefaultValue matches the initializer, so an empty name is left off the wire and an
    /// absent name decodes as "", never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name { get; set; } = "";

    [global::ProtoBuf.ProtoMember(5, Name = @"template_uuid")]
    public byte[] TemplateUuid { get; set; }

    /// <summary>
    /// An enum value of 0 is treated as the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name = @"type")]
    public ElsaFen.LibInternal.SmcExportDaos.CalculationTypeEnum Type { get; set; }

    [global::ProtoBuf.ProtoMember(7, Name = @"is_numerical")]
    public bool IsNumerical { get; set; }

    /// <summary>
    /// False is the default and is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name = @"active")]
    public bool Active { get; set; }

    /// <summary>
    /// Nested message. Null means absent and nothing is written for tag 20.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, Name = @"alarm_config")]
    public ElsaFen.LibInternal.SmcExportDaos.AlarmConfig AlarmConfig { get; set; }

    /// <summary>
    /// Get-only and created empty, so it is never null. Decoding appends one array for each
    /// occurrence of field 30, in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, Name = @"measurement_config")]
    public global::System.Collections.Generic.List<byte[]> MeasurementConfigs { get; } = new global::System.Collections.Generic.List<byte[]>();

    /// <summary>
    /// Single storage for the parameter choice. It holds the tag of the last case assigned (100 to
    /// 118) and that object. Every getter checks the tag before casting, so the cast matches the
    /// type its own setter stored.
    /// </summary>
    private global::ProtoBuf.DiscriminatedUnionObject __pbn__parameter;

    /// <summary>
    /// If the input contains several parameter fields, each setter overwrites the slot in turn, so
    /// the last one read is the one kept.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, Name = @"base_measurement")]
    public ElsaFen.LibInternal.SmcExportDaos.BaseMeasurementParameter BaseMeasurement
    {
      // Returns null when another case or no case is selected.
      get => __pbn__parameter.Is(100) ? ((ElsaFen.LibInternal.SmcExportDaos.BaseMeasurementParameter)__pbn__parameter.Object) : default;
      // Replaces the whole slot. The previous object is dropped, whatever case it belonged to.
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(100, value);
    }
    /// <summary>
    /// protobuf-net writes field 100 only while it is the selected case.
    /// </summary>
    public bool ShouldSerializeBaseMeasurement() => __pbn__parameter.Is(100);
    /// <summary>
    /// Does nothing unless tag 100 is selected, so it cannot clear a different parameter.
    /// </summary>
    public void ResetBaseMeasurement() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 100);

    [global::ProtoBuf.ProtoMember(101, Name = @"belt_drive")]
    public ElsaFen.LibInternal.SmcExportDaos.BeltDriveParameter BeltDrive
    {
      // Example: set BaseMeasurement to a, then BeltDrive to b. The slot now holds tag 101 and b,
      // so BaseMeasurement reads null, ShouldSerializeBaseMeasurement is false, and only field 101
      // is encoded.
      get => __pbn__parameter.Is(101) ? ((ElsaFen.LibInternal.SmcExportDaos.BeltDriveParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(101, value);
    }
    public bool ShouldSerializeBeltDrive() => __pbn__parameter.Is(101);
    /// <summary>
    /// Like every ResetX here, it is a no-op when a different tag owns the slot.
    /// </summary>
    public void ResetBeltDrive() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 101);

    [global::ProtoBuf.ProtoMember(102, Name = @"condition_guard")]
    public ElsaFen.LibInternal.SmcExportDaos.ConditionGuardParameter ConditionGuard
    {
      get => __pbn__parameter.Is(102) ? ((ElsaFen.LibInternal.SmcExportDaos.ConditionGuardParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(102, value);
    }
    public bool ShouldSerializeConditionGuard() => __pbn__parameter.Is(102);
    public void ResetConditionGuard() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 102);

    [global::ProtoBuf.ProtoMember(103, Name = @"coupling")]
    public ElsaFen.LibInternal.SmcExportDaos.CouplingParameter Coupling
    {
      get => __pbn__parameter.Is(103) ? ((ElsaFen.LibInternal.SmcExportDaos.CouplingParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(103, value);
    }
    public bool ShouldSerializeCoupling() => __pbn__parameter.Is(103);
    public void ResetCoupling() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 103);

    [global::ProtoBuf.ProtoMember(104, Name = @"default_measurement")]
    public ElsaFen.LibInternal.SmcExportDaos.DefaultMeasurementParameter DefaultMeasurement
    {
      get => __pbn__parameter.Is(104) ? ((ElsaFen.LibInternal.SmcExportDaos.DefaultMeasurementParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(104, value);
    }
    public bool ShouldSerializeDefaultMeasurement() => __pbn__parameter.Is(104);
    public void ResetDefaultMeasurement() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 104);

    [global::ProtoBuf.ProtoMember(105, Name = @"fan")]
    public ElsaFen.LibInternal.SmcExportDaos.FanParameter Fan
    {
      // The tag test keeps a stored object of another parameter type from being cast as
      // FanParameter.
      get => __pbn__parameter.Is(105) ? ((ElsaFen.LibInternal.SmcExportDaos.FanParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(105, value);
    }
    public bool ShouldSerializeFan() => __pbn__parameter.Is(105);
    public void ResetFan() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 105);

    [global::ProtoBuf.ProtoMember(106, Name = @"gear_stage")]
    public ElsaFen.LibInternal.SmcExportDaos.GearStageParameter GearStage
    {
      get => __pbn__parameter.Is(106) ? ((ElsaFen.LibInternal.SmcExportDaos.GearStageParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(106, value);
    }
    public bool ShouldSerializeGearStage() => __pbn__parameter.Is(106);
    public void ResetGearStage() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 106);

    [global::ProtoBuf.ProtoMember(107, Name = @"journal_bearing")]
    public ElsaFen.LibInternal.SmcExportDaos.JournalBearingParameter JournalBearing
    {
      get => __pbn__parameter.Is(107) ? ((ElsaFen.LibInternal.SmcExportDaos.JournalBearingParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(107, value);
    }
    public bool ShouldSerializeJournalBearing() => __pbn__parameter.Is(107);
    public void ResetJournalBearing() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 107);

    [global::ProtoBuf.ProtoMember(108, Name = @"load_duration_distribution")]
    public ElsaFen.LibInternal.SmcExportDaos.LoadDurationDistributionParameter LoadDurationDistribution
    {
      get => __pbn__parameter.Is(108) ? ((ElsaFen.LibInternal.SmcExportDaos.LoadDurationDistributionParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(108, value);
    }
    public bool ShouldSerializeLoadDurationDistribution() => __pbn__parameter.Is(108);
    public void ResetLoadDurationDistribution() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 108);

    [global::ProtoBuf.ProtoMember(109, Name = @"pump")]
    public ElsaFen.LibInternal.SmcExportDaos.PumpParameter Pump
    {
      get => __pbn__parameter.Is(109) ? ((ElsaFen.LibInternal.SmcExportDaos.PumpParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(109, value);
    }
    public bool ShouldSerializePump() => __pbn__parameter.Is(109);
    public void ResetPump() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 109);

    [global::ProtoBuf.ProtoMember(110, Name = @"rainflow")]
    public ElsaFen.LibInternal.SmcExportDaos.RainflowCountParameter Rainflow
    {
      // Follows the same pattern: a read is non-null only after Rainflow was the last case
      // assigned or decoded.
      get => __pbn__parameter.Is(110) ? ((ElsaFen.LibInternal.SmcExportDaos.RainflowCountParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(110, value);
    }
    public bool ShouldSerializeRainflow() => __pbn__parameter.Is(110);
    public void ResetRainflow() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 110);

    [global::ProtoBuf.ProtoMember(111, Name = @"roller_bearing")]
    public ElsaFen.LibInternal.SmcExportDaos.RollerBearingParameter RollerBearing
    {
      get => __pbn__parameter.Is(111) ? ((ElsaFen.LibInternal.SmcExportDaos.RollerBearingParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(111, value);
    }
    public bool ShouldSerializeRollerBearing() => __pbn__parameter.Is(111);
    public void ResetRollerBearing() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 111);

    [global::ProtoBuf.ProtoMember(112, Name = @"shaft")]
    public ElsaFen.LibInternal.SmcExportDaos.ShaftParameter Shaft
    {
      get => __pbn__parameter.Is(112) ? ((ElsaFen.LibInternal.SmcExportDaos.ShaftParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(112, value);
    }
    public bool ShouldSerializeShaft() => __pbn__parameter.Is(112);
    public void ResetShaft() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 112);

    [global::ProtoBuf.ProtoMember(113, Name = @"tracked_frequency_bands")]
    public ElsaFen.LibInternal.SmcExportDaos.TrackedFrequencyBandsParameter TrackedFrequencyBands
    {
      get => __pbn__parameter.Is(113) ? ((ElsaFen.LibInternal.SmcExportDaos.TrackedFrequencyBandsParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(113, value);
    }
    public bool ShouldSerializeTrackedFrequencyBands() => __pbn__parameter.Is(113);
    public void ResetTrackedFrequencyBands() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 113);

    [global::ProtoBuf.ProtoMember(114, Name = @"absolute_frequency_bands")]
    public ElsaFen.LibInternal.SmcExportDaos.AbsoluteFrequencyBandsParameter AbsoluteFrequencyBands
    {
      get => __pbn__parameter.Is(114) ? ((ElsaFen.LibInternal.SmcExportDaos.AbsoluteFrequencyBandsParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(114, value);
    }
    public bool ShouldSerializeAbsoluteFrequencyBands() => __pbn__parameter.Is(114);
    public void ResetAbsoluteFrequencyBands() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 114);

    [global::ProtoBuf.ProtoMember(115, Name = @"channel_monitor")]
    public ElsaFen.LibInternal.SmcExportDaos.ChannelMonitorParameter ChannelMonitor
    {
      get => __pbn__parameter.Is(115) ? ((ElsaFen.LibInternal.SmcExportDaos.ChannelMonitorParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(115, value);
    }
    public bool ShouldSerializeChannelMonitor() => __pbn__parameter.Is(115);
    public void ResetChannelMonitor() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 115);

    [global::ProtoBuf.ProtoMember(116, Name = @"oil_status")]
    public ElsaFen.LibInternal.SmcExportDaos.OilStatusParameter OilStatus
    {
      get => __pbn__parameter.Is(116) ? ((ElsaFen.LibInternal.SmcExportDaos.OilStatusParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(116, value);
    }
    public bool ShouldSerializeOilStatus() => __pbn__parameter.Is(116);
    public void ResetOilStatus() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 116);

    [global::ProtoBuf.ProtoMember(117, Name = @"garritix_cloud")]
    public ElsaFen.LibInternal.SmcExportDaos.GarritixCloudParameter GarritixCloud
    {
      get => __pbn__parameter.Is(117) ? ((ElsaFen.LibInternal.SmcExportDaos.GarritixCloudParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(117, value);
    }
    public bool ShouldSerializeGarritixCloud() => __pbn__parameter.Is(117);
    public void ResetGarritixCloud() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 117);

    [global::ProtoBuf.ProtoMember(118, Name = @"process_signal_monitor")]
    public ElsaFen.LibInternal.SmcExportDaos.ProcessSignalMonitorParameter ProcessSignalMonitor
    {
      // The final union case, tag 118. Assigning it also discards any of the cases tagged 100
      // through 117.
      get => __pbn__parameter.Is(118) ? ((ElsaFen.LibInternal.SmcExportDaos.ProcessSignalMonitorParameter)__pbn__parameter.Object) : default;
      set => __pbn__parameter = new global::ProtoBuf.DiscriminatedUnionObject(118, value);
    }
    public bool ShouldSerializeProcessSignalMonitor() => __pbn__parameter.Is(118);
    public void ResetProcessSignalMonitor() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__parameter, 118);

    /// <summary>
    /// Get-only list of nested FrequencyBand messages. Decoding into an existing instance appends
    /// to what is already in the list instead of replacing it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(300, Name = @"frequency_bands")]
    public global::System.Collections.Generic.List<FrequencyBand> FrequencyBands { get; } = new global::System.Collections.Generic.List<FrequencyBand>();

    /// <summary>
    /// Each SubCharacteristicValueConfig is encoded as its own nested message under tag 400, in
    /// list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(400, Name = @"sub_characteristc_values")]
    public global::System.Collections.Generic.List<SubCharacteristicValueConfig> SubCharacteristcValues { get; } = new global::System.Collections.Generic.List<SubCharacteristicValueConfig>();

    /// <summary>
    /// Tags 500 and 501 keep the validator and trigger lists apart on the wire, even though both
    /// hold byte arrays.
    /// </summary>
    [global::ProtoBuf.ProtoMember(500, Name = @"validator_characteristic_values")]
    public global::System.Collections.Generic.List<byte[]> ValidatorCharacteristicValues { get; } = new global::System.Collections.Generic.List<byte[]>();

    [global::ProtoBuf.ProtoMember(501, Name = @"trigger_characteristic_values")]
    public global::System.Collections.Generic.List<byte[]> TriggerCharacteristicValues { get; } = new global::System.Collections.Generic.List<byte[]>();

    /// <summary>
    /// Declared after tags 300 to 501, but fields are identified by their number in the encoded
    /// data, so declaration order does not affect readers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(200, Name = @"unit_uuid")]
    public byte[] UnitUuid { get; set; }

    /// <summary>
    /// An empty unit name is not written and decodes back as "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(201, Name = @"unit_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string UnitName { get; set; } = "";

  }

}

/*
 * Holds a whole configuration as twenty-three typed entity lists and converts it to and from XML
 * and an NhEntityContainer. ToXml() stamps the current version, writes the root element, and lets
 * ToXml(writer) emit one wrapper element per non-null item, ending with Version and the
 * VersionInfos. FromXml(Stream) skips ahead to the first element. FromXml(XmlReader) then sends
 * each child tag to the matching entity's own reader and appends the result to the lists.
 * FillContainer hands every entity to the container, and PatchReferences passes each entity, with
 * that same container, to its type's reference patcher. The lookup methods scan the lists one by
 * one, and two of them join configs through the characteristic-value/measurement-config map list.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher;


namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes
{
    
/// <summary>
/// A read/write type for a full configuration, built on NhBaseReadWriteType, whose XML and
/// container hooks it overrides. The XmlType and XmlElement attributes are what
/// System.Xml.Serialization's XmlSerializer would use. The hand-written ToXml and FromXml below use
/// XmlNameHelper and literal tag names instead. The two naming schemes do not match for every list:
/// XmlElement says AdditionalInfo while ToXml writes AdditionalInfos. Changing a name on one path
/// therefore leaves the other path unchanged.
/// </summary>
[XmlType(Namespace="http://vendor.example/synergia/")]
[XmlName("NhConfigurationReadWriteType", "MaConfigurationReadWriteType")]
[Serializable]
[System.ComponentModel.DesignerCategory("code")]
public class @NhConfigurationReadWriteType : NhBaseReadWriteType
{
         
    /// <summary>
    /// Backing list for ExternalDevices. Every list field from here through fAdditionalInfo is
    /// created empty by the constructor, so a new instance starts with no null list. A null can
    /// only appear later, when a property setter assigns one.
    /// </summary>
    private List<NhExternalDevice> fExternalDevices;
    private List<NhExternalSource> fExternalSources;
    private List<NhExternalOutput> fExternalOutput;
    private List<NhBearing> fBearings;
    private List<NhCharacteristicValueConfig> fCharacteristicValueConfigs;
    /// <summary>
    /// Pairs of characteristic-value configs. It is read, written, filled and patched like the
    /// other lists, but no lookup method in this class searches it.
    /// </summary>
    private List<NhCharacteristicValueConfigCharacteristicValueConfigMap> fCharacteristicValueConfigCharacteristicValueConfigMaps;
    private List<NhClassificationData> fClassificationData;
    private List<NhJobConfig> fJobConfigs;
    private List<NhSensor> fSensors;
    private List<NhMeasuringPoint> fMeasuringPoints;
    private List<NhInputConfig> fInputConfigs;
    private List<NhLogicalInputChannelType> fLogicalInputChannelTypes;
    private List<NhLogicalInputChannel> fLogicalInputChannels;
    private List<NhMeasurementConfig> fMeasurementConfigs;
    /// <summary>
    /// Join table used by GetMeasurementConfigByCharacValueCurrentUuid and
    /// GetCharacValueByMeasurementConfigCurrentUuid. Each entry links one
    /// CharacteristicValueConfigGuid to one MeasurementConfigGuid. Nothing here stops the same pair
    /// from appearing twice, and if it does, the lookups return the target twice.
    /// </summary>
    private List<NhCharacteristicValueConfigMeasurementConfigMap> fCharacteristicValueConfigMeasurementConfigMaps;
    private List<NhTrigger> fTriggers;
    private List<NhJobConfigTriggerMap> fJobConfigTriggerMaps;
    private List<NhValidator> fValidators;
    private List<NhJobConfigValidatorMap> fJobConfigValidatorMaps;
    private List<NhTemplateCharacteristicValueConfigMap> fTemplateCharacteristicValueConfigMaps;
    private List<NhOutputConfig> fOutputConfigs;
    /// <summary>
    /// Name/value entries. GetSourceFirmwareVersion reads the one named "firmware". This is the one
    /// list that FillContainer adds to the container but PatchReferences does not pass to a
    /// patcher.
    /// </summary>
    private List<NhVersionInfo> fVersionInfo;
    private List<NhAdditionalInfo> fAdditionalInfo;
    /// <summary>
    /// Starts every list empty rather than null. PatchReferences, FillContainer and several lookups
    /// loop over the lists with no null check and depend on this. FromXml appends into these same
    /// list objects.
    /// </summary>
    public NhConfigurationReadWriteType()
    {
        this.fExternalDevices = new List<NhExternalDevice>();
        this.fExternalSources = new List<NhExternalSource>();
        this.fExternalOutput = new List<NhExternalOutput>();
        this.fBearings = new List<NhBearing>();
        this.fCharacteristicValueConfigs = new List<NhCharacteristicValueConfig>();
        this.fCharacteristicValueConfigCharacteristicValueConfigMaps = new List<NhCharacteristicValueConfigCharacteristicValueConfigMap>();
        this.fClassificationData = new List<NhClassificationData>();
        this.fJobConfigs = new List<NhJobConfig>();
        this.fSensors = new List<NhSensor>();
        this.fMeasuringPoints = new List<NhMeasuringPoint>();
        this.fInputConfigs = new List<NhInputConfig>();
        this.fLogicalInputChannelTypes = new List<NhLogicalInputChannelType>();
        this.fLogicalInputChannels = new List<NhLogicalInputChannel>();
        this.fMeasurementConfigs = new List<NhMeasurementConfig>();
        this.fCharacteristicValueConfigMeasurementConfigMaps = new List<NhCharacteristicValueConfigMeasurementConfigMap>();
        this.fTriggers = new List<NhTrigger>();
        this.fJobConfigTriggerMaps = new List<NhJobConfigTriggerMap>();
        this.fValidators = new List<NhValidator>();
        this.fJobConfigValidatorMaps = new List<NhJobConfigValidatorMap>();
        this.fTemplateCharacteristicValueConfigMaps = new List<NhTemplateCharacteristicValueConfigMap>();
        this.fOutputConfigs = new List<NhOutputConfig>();
        this.fVersionInfo = new List<NhVersionInfo>();
        this.fAdditionalInfo = new List<NhAdditionalInfo>();
    }
    
    /// <summary>
    /// ToXml writes this list as one AdditionalInfos element per item, which is the first name in
    /// the XmlName pair. FromXml finds it by the property name AdditionalInfo. The XmlElement name
    /// is the one XmlSerializer would use.
    /// </summary>
    [XmlName("AdditionalInfos", "AdditionalInfo")]
    [XmlElement("AdditionalInfo")]
    public List<NhAdditionalInfo> AdditionalInfo
    {
        get
        {
            return this.fAdditionalInfo;
        }
        // Accepts null, like every setter here. ToXml and the lookups that check for null tolerate
        // a null list. FillContainer and PatchReferences loop over the list directly, and a null
        // list makes them throw NullReferenceException.
        set
        {
            this.fAdditionalInfo = value;
        }
    }
    
    /// <summary>
    /// Written last, after the Version element, as VersionInfos wrappers. FromXml accepts these
    /// elements in any position among the children.
    /// </summary>
    [XmlName("VersionInfos", "VersionInfo")]
    [XmlElement("VersionInfo")]
    public List<NhVersionInfo> VersionInfo
    {
        get
        {
            return this.fVersionInfo;
        }
        set
        {
            this.fVersionInfo = value;
        }
    }
    
    /// <summary>
    /// Both XmlName and XmlElement use the plural ExternalSources here, and ToXml writes the same
    /// tag, so on this list the two naming schemes agree.
    /// </summary>
    [XmlName("ExternalSources", "ExternalSource")]
    [XmlElement("ExternalSources")]
    public List<NhExternalSource> ExternalSources
    {
        get
        {
            return this.fExternalSources;
        }
        set
        {
            this.fExternalSources = value;
        }
    }
    
    [XmlName("ExternalDevices", "ExternalDevice")]
    [XmlElement("ExternalDevices")]
    public List<NhExternalDevice> ExternalDevices
    {
        get
        {
            return this.fExternalDevices;
        }
        set
        {
            this.fExternalDevices = value;
        }
    }
    
    /// <summary>
    /// The property and field names are singular. The XmlName pair and ToXml use ExternalOutputs
    /// for the wrapper tag, while FromXml looks the list up by the property name ExternalOutput.
    /// </summary>
    [XmlName("ExternalOutputs", "ExternalOutput")]
    [XmlElement("ExternalOutput")]
    public List<NhExternalOutput> ExternalOutput
    {
        get
        {
            return this.fExternalOutput;
        }
        set
        {
            this.fExternalOutput = value;
        }
    }
    
    /// <summary>
    /// Bearings are written as one Bearings element per item, the same tag that XmlName, XmlElement
    /// and FromXml use.
    /// </summary>
    [XmlName("Bearings", "Bearing")]
    [XmlElement("Bearings")]
    public List<NhBearing> Bearings
    {
        get
        {
            return this.fBearings;
        }
        set
        {
            this.fBearings = value;
        }
    }
    
    /// <summary>
    /// Searched by GetCharacValueByItsCurrentUuid. It is also the target side of the join in
    /// GetCharacValueByMeasurementConfigCurrentUuid, which returns an empty list when this property
    /// is null.
    /// </summary>
    [XmlName("CharacteristicValueConfigs", "CharacteristicValueConfig")]
    [XmlElement("CharacteristicValueConfigs")]
    public List<NhCharacteristicValueConfig> CharacteristicValueConfigs
    {
        get
        {
            return this.fCharacteristicValueConfigs;
        }
        set
        {
            this.fCharacteristicValueConfigs = value;
        }
    }
    
    /// <summary>
    /// Each item is wrapped in a ClassificationDataItems element on write. PatchReferences and
    /// FillContainer handle this list before any other.
    /// </summary>
    [XmlName("ClassificationDataItems", "ClassificationData")]
    [XmlElement("ClassificationDataItems")]
    public List<NhClassificationData> ClassificationData
    {
        get
        {
            return this.fClassificationData;
        }
        set
        {
            this.fClassificationData = value;
        }
    }
    
    [XmlName("CharacteristicValueConfigCharacteristicValueConfigMaps", "CharacteristicValueConfigCharacteristicValueConfigMap")]
    [XmlElement("CharacteristicValueConfigCharacteristicValueConfigMaps")]
    public List<NhCharacteristicValueConfigCharacteristicValueConfigMap> CharacteristicValueConfigCharacteristicValueConfigMaps
    {
        get
        {
            return this.fCharacteristicValueConfigCharacteristicValueConfigMaps;
        }
        set
        {
            this.fCharacteristicValueConfigCharacteristicValueConfigMaps = value;
        }
    }
    
    /// <summary>
    /// Searched by GetTriggerValidatorJob. List order decides which job is returned when more than
    /// one active job qualifies.
    /// </summary>
    [XmlName("JobConfigs", "JobConfig")]
    [XmlElement("JobConfigs")]
    public List<NhJobConfig> JobConfigs
    {
        get
        {
            return this.fJobConfigs;
        }
        set
        {
            this.fJobConfigs = value;
        }
    }
    
    [XmlName("Sensors", "Sensor")]
    [XmlElement("Sensors")]
    public List<NhSensor> Sensors
    {
        get
        {
            return this.fSensors;
        }
        set
        {
            this.fSensors = value;
        }
    }
    
    [XmlName("MeasuringPoints", "MeasuringPoint")]
    [XmlElement("MeasuringPoints")]
    public List<NhMeasuringPoint> MeasuringPoints
    {
        get
        {
            return this.fMeasuringPoints;
        }
        set
        {
            this.fMeasuringPoints = value;
        }
    }
    
    [XmlName("InputConfigs", "InputConfig")]
    [XmlElement("InputConfigs")]
    public List<NhInputConfig> InputConfigs
    {
        get
        {
            return this.fInputConfigs;
        }
        set
        {
            this.fInputConfigs = value;
        }
    }
    
    /// <summary>
    /// Types referenced by the logical input channels. GetVibrationLogicalInputChannel reaches a
    /// type through each channel's own LogicalInputChannelType property, not through this list.
    /// </summary>
    [XmlName("LogicalInputChannelTypes", "LogicalInputChannelType")]
    [XmlElement("LogicalInputChannelTypes")]
    public List<NhLogicalInputChannelType> LogicalInputChannelTypes
    {
        get
        {
            return this.fLogicalInputChannelTypes;
        }
        set
        {
            this.fLogicalInputChannelTypes = value;
        }
    }
    
    /// <summary>
    /// Both channel lookups loop over this list without a null check. Assigning null here makes
    /// those lookups throw.
    /// </summary>
    [XmlName("LogicalInputChannels", "LogicalInputChannel")]
    [XmlElement("LogicalInputChannels")]
    public List<NhLogicalInputChannel> LogicalInputChannels
    {
        get
        {
            return this.fLogicalInputChannels;
        }
        set
        {
            this.fLogicalInputChannels = value;
        }
    }
    
    /// <summary>
    /// Target side of the join in GetMeasurementConfigByCharacValueCurrentUuid. If it is null, that
    /// lookup returns an empty list instead of throwing.
    /// </summary>
    [XmlName("MeasurementConfigs", "MeasurementConfig")]
    [XmlElement("MeasurementConfigs")]
    public List<NhMeasurementConfig> MeasurementConfigs
    {
        get
        {
            return this.fMeasurementConfigs;
        }
        set
        {
            this.fMeasurementConfigs = value;
        }
    }
    
    [XmlName("CharacteristicValueConfigMeasurementConfigMaps", "CharacteristicValueConfigMeasurementConfigMap")]
    [XmlElement("CharacteristicValueConfigMeasurementConfigMaps")]
    public List<NhCharacteristicValueConfigMeasurementConfigMap> CharacteristicValueConfigMeasurementConfigMaps
    {
        get
        {
            return this.fCharacteristicValueConfigMeasurementConfigMaps;
        }
        set
        {
            this.fCharacteristicValueConfigMeasurementConfigMaps = value;
        }
    }
    
    [XmlName("Triggers", "Trigger")]
    [XmlElement("Triggers")]
    public List<NhTrigger> Triggers
    {
        get
        {
            return this.fTriggers;
        }
        set
        {
            this.fTriggers = value;
        }
    }
    
    [XmlName("JobConfigTriggerMaps", "JobConfigTriggerMap")]
    [XmlElement("JobConfigTriggerMaps")]
    public List<NhJobConfigTriggerMap> JobConfigTriggerMaps
    {
        get
        {
            return this.fJobConfigTriggerMaps;
        }
        set
        {
            this.fJobConfigTriggerMaps = value;
        }
    }
    
    /// <summary>
    /// Validators are serialized like the other entity lists. Jobs are linked to validators through
    /// the separate JobConfigValidatorMaps list.
    /// </summary>
    [XmlName("Validators", "Validator")]
    [XmlElement("Validators")]
    public List<NhValidator> Validators
    {
        get
        {
            return this.fValidators;
        }
        set
        {
            this.fValidators = value;
        }
    }
    
    [XmlName("JobConfigValidatorMaps", "JobConfigValidatorMap")]
    [XmlElement("JobConfigValidatorMaps")]
    public List<NhJobConfigValidatorMap> JobConfigValidatorMaps
    {
        get
        {
            return this.fJobConfigValidatorMaps;
        }
        set
        {
            this.fJobConfigValidatorMaps = value;
        }
    }
    
    [XmlName("TemplateCharacteristicValueConfigMaps", "TemplateCharacteristicValueConfigMap")]
    [XmlElement("TemplateCharacteristicValueConfigMaps")]
    public List<NhTemplateCharacteristicValueConfigMap> TemplateCharacteristicValueConfigMaps
    {
        get
        {
            return this.fTemplateCharacteristicValueConfigMaps;
        }
        set
        {
            this.fTemplateCharacteristicValueConfigMaps = value;
        }
    }
    
    [XmlName("OutputConfigs", "OutputConfig")]
    [XmlElement("OutputConfigs")]
    public List<NhOutputConfig> OutputConfigs
    {
        get
        {
            return this.fOutputConfigs;
        }
        set
        {
            this.fOutputConfigs = value;
        }
    }
    /// <summary>
    /// Linear scan that returns the first CharacteristicValueConfig whose CurrentUuid equals the
    /// argument. It returns null when the list is null, empty or has no match. Later entries with
    /// the same uuid are never reached.
    /// </summary>
    public NhCharacteristicValueConfig GetCharacValueByItsCurrentUuid(Guid characteristicValueConfigCurrentUuid)
    {
        if (CharacteristicValueConfigs != null)
        {
            foreach (NhCharacteristicValueConfig parameterSet in CharacteristicValueConfigs)
            {
                if (parameterSet.CurrentUuid == characteristicValueConfigCurrentUuid)
                {
                    return parameterSet;
                }
            }
        }
        return null;
    }
    
    /// <summary>
    /// The same first-match scan over LogicalInputChannels, using Equals. Unlike the
    /// characteristic-value lookup, it does not check the list for null, so LogicalInputChannels
    /// and each entry in it must be non-null. It returns null when nothing matches.
    /// </summary>
    public NhLogicalInputChannel GetLogicalInputChannelByItsCurrentUuid(Guid logicalInputChannelCurrentUuid)
    {
        foreach (NhLogicalInputChannel logicalInputChannel in LogicalInputChannels){
            if (logicalInputChannel.CurrentUuid.Equals(logicalInputChannelCurrentUuid)){
                return logicalInputChannel;
            }
        }
        return null;
    }
    
    /// <summary>
    /// Joins through CharacteristicValueConfigMeasurementConfigMaps. For each map whose
    /// CharacteristicValueConfigGuid equals the argument, it appends every MeasurementConfig whose
    /// CurrentUuid equals that map's MeasurementConfigGuid. Example: maps (C1→M1), (C2→M2),
    /// (C1→M3), (C1→M1) queried with C1 yield [M1, M3, M1], in map order with duplicates kept. The
    /// work grows with the number of maps times the number of configs.
    /// </summary>
    public List<NhMeasurementConfig> GetMeasurementConfigByCharacValueCurrentUuid(Guid characteristicValueConfigCurrentUuid)
    {
        // The result list is created up front. Callers therefore get an empty list, never null,
        // when the map list is null or nothing matches.
        List<NhMeasurementConfig> ret = new List<NhMeasurementConfig>();
        if (CharacteristicValueConfigMeasurementConfigMaps != null)
        {
            foreach (var measurementConfigMap in CharacteristicValueConfigMeasurementConfigMaps)
            {
                // The MeasurementConfigs null check sits inside the map loop. A null config list
                // makes every match fail quietly rather than throw.
                if (measurementConfigMap.CharacteristicValueConfigGuid.Equals(characteristicValueConfigCurrentUuid) &&
                MeasurementConfigs != null)
                {
                    foreach (var measurementConfig in MeasurementConfigs)
                    {
                        if (measurementConfig.CurrentUuid.Equals(measurementConfigMap.MeasurementConfigGuid))
                        {
                            ret.Add(measurementConfig);
                        }
                    }
                }
            }
        }
        return ret;
    }
    
    /// <summary>
    /// The same join in the other direction. For each map whose MeasurementConfigGuid equals the
    /// argument, it appends every CharacteristicValueConfig whose CurrentUuid equals that map's
    /// CharacteristicValueConfigGuid. Example: maps (C1→M1), (C2→M1), (C3→M2) queried with M1 yield
    /// [C1, C2]. Null lists give an empty result, and a pair listed twice appears twice.
    /// </summary>
    public List<NhCharacteristicValueConfig> GetCharacValueByMeasurementConfigCurrentUuid(Guid measurementConfigCurrentUuid)
    {
        List<NhCharacteristicValueConfig> ret = new List<NhCharacteristicValueConfig>();
        if (CharacteristicValueConfigMeasurementConfigMaps != null)
        {
            foreach (var measurementConfigMap in CharacteristicValueConfigMeasurementConfigMaps)
            {
                if (measurementConfigMap.MeasurementConfigGuid.Equals(measurementConfigCurrentUuid) &&
                CharacteristicValueConfigs != null)
                {
                    foreach (var characteristicValueConfig in CharacteristicValueConfigs)
                    {
                        if (characteristicValueConfig.CurrentUuid.Equals(measurementConfigMap.CharacteristicValueConfigGuid))
                        {
                            ret.Add(characteristicValueConfig);
                        }
                    }
                }
            }
        }
        return ret;
    }
    
    /// <summary>
    /// Returns the first logical input channel whose LogicalInputChannelType has a CurrentUuid
    /// equal to the fixed Guid literal below, or null if none has. LogicalInputChannels must be
    /// non-null, and every channel checked must have a non-null LogicalInputChannelType, since both
    /// are used without checks. The Guid is parsed from its string again on each iteration.
    /// </summary>
    public NhLogicalInputChannel GetVibrationLogicalInputChannel()
    {
        NhLogicalInputChannel vibrationLogicalInputChannel = null;
        foreach (NhLogicalInputChannel logicalInputChannel in LogicalInputChannels)
        {
            if (logicalInputChannel.LogicalInputChannelType.CurrentUuid == new Guid("B04A8246-34BA-424C-807B-2B61DE8497C0"))
            {
                vibrationLogicalInputChannel = logicalInputChannel;
                break;
            }
        }
        return vibrationLogicalInputChannel;
    }
    
    /// <summary>
    /// Returns the first job in JobConfigs that is both marked as a validator job and Active. A job
    /// counts as marked if IsTriggerValidatorJob is true or its JobType equals JobType.Validator.
    /// Inactive matches are skipped and the scan goes on. Example: with A (validator, inactive), B
    /// (trigger-validator flag, active) and C (validator, active), it returns B. It returns null
    /// when no job qualifies, and JobConfigs must be non-null.
    /// </summary>
    public NhJobConfig GetTriggerValidatorJob()
    {
        NhJobConfig triggerValidatorJobConfig = null;
        foreach (var jobConfig in JobConfigs)
        {
            // JobType is compared with the enum member cast to int. The flag and the type are
            // alternatives, so either one alone qualifies a job.
            if (jobConfig.IsTriggerValidatorJob == true || jobConfig.JobType == (int)JobType.Validator)
            {
                if (jobConfig.@Active == true)
                {
                    triggerValidatorJobConfig = jobConfig;
                    break;
                }
            }
        }
        return triggerValidatorJobConfig;
    }
    
    /// <summary>
    /// Passes every entity, together with the same container, to the static SetReferences of its
    /// type's reference patcher. It goes list by list in a fixed order, starting with
    /// ClassificationData and ending with Validators. VersionInfo entries are not passed to any
    /// patcher. Each list must be non-null: a foreach over a null list throws, and every list after
    /// it stays unpatched.
    /// </summary>
    public override void PatchReferences(NhEntityContainer container)
    {
        foreach (NhClassificationData item in this.ClassificationData)
        {
            NhClassificationDataRefPatcher.SetReferences(item, container);
        }
        foreach (NhAdditionalInfo item in this.AdditionalInfo)
        {
            NhAdditionalInfoRefPatcher.SetReferences(item, container);
        }
        foreach (NhBearing item in this.Bearings)
        {
            NhBearingRefPatcher.SetReferences(item, container);
        }
        foreach (NhCharacteristicValueConfigCharacteristicValueConfigMap item in this.CharacteristicValueConfigCharacteristicValueConfigMaps)
        {
            NhCharacteristicValueConfigCharacteristicValueConfigMapRefPatcher.SetReferences(item, container);
        }
        foreach (NhCharacteristicValueConfigMeasurementConfigMap item in this.CharacteristicValueConfigMeasurementConfigMaps)
        {
            NhCharacteristicValueConfigMeasurementConfigMapRefPatcher.SetReferences(item, container);
        }
        foreach (NhCharacteristicValueConfig item in this.CharacteristicValueConfigs)
        {
            NhCharacteristicValueConfigRefPatcher.SetReferences(item, container);
        }
        foreach (NhExternalDevice item in this.ExternalDevices)
        {
            NhExternalDeviceRefPatcher.SetReferences(item, container);
        }
        foreach (NhExternalOutput item in this.ExternalOutput)
        {
            NhExternalOutputRefPatcher.SetReferences(item, container);
        }
        foreach (NhExternalSource item in this.ExternalSources)
        {
            NhExternalSourceRefPatcher.SetReferences(item, container);
        }
        foreach (NhInputConfig item in this.InputConfigs)
        {
            NhInputConfigRefPatcher.SetReferences(item, container);
        }
        foreach (NhJobConfigTriggerMap item in this.JobConfigTriggerMaps)
        {
            NhJobConfigTriggerMapRefPatcher.SetReferences(item, container);
        }
        foreach (NhJobConfigValidatorMap item in this.JobConfigValidatorMaps)
        {
            NhJobConfigValidatorMapRefPatcher.SetReferences(item, container);
        }
        foreach (NhJobConfig item in this.JobConfigs)
        {
            NhJobConfigRefPatcher.SetReferences(item, container);
        }
        foreach (NhLogicalInputChannelType item in this.LogicalInputChannelTypes)
        {
            NhLogicalInputChannelTypeRefPatcher.SetReferences(item, container);
        }
        foreach (NhLogicalInputChannel item in this.LogicalInputChannels)
        {
            NhLogicalInputChannelRefPatcher.SetReferences(item, container);
        }
        foreach (NhMeasurementConfig item in this.MeasurementConfigs)
        {
            NhMeasurementConfigRefPatcher.SetReferences(item, container);
        }
        foreach (NhMeasuringPoint item in this.MeasuringPoints)
        {
            NhMeasuringPointRefPatcher.SetReferences(item, container);
        }
        foreach (NhOutputConfig item in this.OutputConfigs)
        {
            NhOutputConfigRefPatcher.SetReferences(item, container);
        }
        foreach (NhSensor item in this.Sensors)
        {
            NhSensorRefPatcher.SetReferences(item, container);
        }
        foreach (NhTemplateCharacteristicValueConfigMap item in this.TemplateCharacteristicValueConfigMaps)
        {
            NhTemplateCharacteristicValueConfigMapRefPatcher.SetReferences(item, container);
        }
        foreach (NhTrigger item in this.Triggers)
        {
            NhTriggerRefPatcher.SetReferences(item, container);
        }
        foreach (NhValidator item in this.Validators)
        {
            NhValidatorRefPatcher.SetReferences(item, container);
        }
    }
    
    /// <summary>
    /// Adds every entity from all twenty-three lists to the container. It uses the same list order
    /// as PatchReferences, with VersionInfo added last. Null entries and repeated entries are
    /// passed on unchanged, and how they are handled depends on container.Add. A null list throws
    /// part-way, leaving the container partly filled.
    /// </summary>
    public override void FillContainer(NhEntityContainer container)
    {
        foreach (NhClassificationData item in this.ClassificationData)
        {
            container.Add(item);
        }
        foreach (NhAdditionalInfo item in this.AdditionalInfo)
        {
            container.Add(item);
        }
        foreach (NhBearing item in this.Bearings)
        {
            container.Add(item);
        }
        foreach (NhCharacteristicValueConfigCharacteristicValueConfigMap item in this.CharacteristicValueConfigCharacteristicValueConfigMaps)
        {
            container.Add(item);
        }
        foreach (NhCharacteristicValueConfigMeasurementConfigMap item in this.CharacteristicValueConfigMeasurementConfigMaps)
        {
            container.Add(item);
        }
        foreach (NhCharacteristicValueConfig item in this.CharacteristicValueConfigs)
        {
            container.Add(item);
        }
        foreach (NhExternalDevice item in this.ExternalDevices)
        {
            container.Add(item);
        }
        foreach (NhExternalOutput item in this.ExternalOutput)
        {
            container.Add(item);
        }
        foreach (NhExternalSource item in this.ExternalSources)
        {
            container.Add(item);
        }
        foreach (NhInputConfig item in this.InputConfigs)
        {
            container.Add(item);
        }
        foreach (NhJobConfigTriggerMap item in this.JobConfigTriggerMaps)
        {
            container.Add(item);
        }
        foreach (NhJobConfigValidatorMap item in this.JobConfigValidatorMaps)
        {
            container.Add(item);
        }
        foreach (NhJobConfig item in this.JobConfigs)
        {
            container.Add(item);
        }
        foreach (NhLogicalInputChannelType item in this.LogicalInputChannelTypes)
        {
            container.Add(item);
        }
        foreach (NhLogicalInputChannel item in this.LogicalInputChannels)
        {
            container.Add(item);
        }
        foreach (NhMeasurementConfig item in this.MeasurementConfigs)
        {
            container.Add(item);
        }
        foreach (NhMeasuringPoint item in this.MeasuringPoints)
        {
            container.Add(item);
        }
        foreach (NhOutputConfig item in this.OutputConfigs)
        {
            container.Add(item);
        }
        foreach (NhSensor item in this.Sensors)
        {
            container.Add(item);
        }
        foreach (NhTemplateCharacteristicValueConfigMap item in this.TemplateCharacteristicValueConfigMaps)
        {
            container.Add(item);
        }
        foreach (NhTrigger item in this.Triggers)
        {
            container.Add(item);
        }
        foreach (NhValidator item in this.Validators)
        {
            container.Add(item);
        }
        foreach (NhVersionInfo item in this.VersionInfo)
        {
            container.Add(item);
        }
    }
    
    /// <summary>
    /// Returns the Value of the first VersionInfo whose Name is exactly "firmware", or string.Empty
    /// when the list is null or has no such entry. string.Equals here compares ordinally and
    /// case-sensitively, so "Firmware" does not match. An entry with a null Name throws before any
    /// later entry is checked.
    /// </summary>
    public string GetSourceFirmwareVersion()
    {
        if (this.VersionInfo != null)
        {
            foreach (NhVersionInfo versionInfo in this.VersionInfo)
            {
                if (versionInfo.Name.Equals("firmware"))
                {
                    return versionInfo.Value;
                }
            }
        }
        return string.Empty;
    }
    
    /// <summary>
    /// Wraps the stream in an XmlReader and moves it forward to the first start element, stepping
    /// over the declaration, comments and whitespace. It then hands over to the reader overload,
    /// which expects to be positioned on the configuration's start tag.
    /// </summary>
    public override void FromXml(Stream stream)
    {
        XmlReader reader = XmlReader.Create(stream);
        // A new reader starts with NodeType None, so the loop reads at least once. An element
        // named xml, in any casing, is also skipped, which lands the reader on the next element
        // inside it. On an empty stream the loop stops at EOF, and the overload below then reads
        // nothing because the reader is not on an element.
        while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
        {
            reader.Read();
        }

        this.FromXml(reader);
    }
    
    /// <summary>
    /// Reads one configuration element, starting with the reader on its start tag. An empty
    /// element, or a reader not on an element, is ignored and leaves the lists untouched. Child
    /// elements are matched by tag and appended to the existing lists. Reading into an instance
    /// that already holds items therefore adds to them rather than replacing them, and the order of
    /// children in the input does not matter.
    /// </summary>
    public override void FromXml(XmlReader reader)
    {
        // A name helper for this type. Every IsProperty call below pairs a property name with the
        // current tag. Each of those properties except the inherited Version carries an XmlName
        // whose first argument is the tag that ToXml writes, such as Bearings or AdditionalInfos.
        XmlNameHelper typeHelper = new XmlNameHelper(typeof(NhConfigurationReadWriteType));
        
        if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false){
            // currentTag follows the child being read. Exceptions report it next to the root tag.
            string currentTag  = reader.LocalName;
            string errorString = string.Empty;
            // Remembers the root tag name so the loop can stop at the matching end tag. It is also
            // the root tag reported in both kinds of NhXmlReaderException.
            string errorTag    = reader.LocalName;
            // errorString, errorProperty and errorType are set only by the Version branch and are
            // never reset. A later failure in another child is therefore reported with the last
            // Version details, or with empty values if Version has not been read yet.
            string errorProperty = string.Empty;
            Type errorType = null;
            try{
                // Steps off the start tag and past any whitespace, so the loop begins on the first
                // child node.
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace){
                    reader.Read();
                }
                while(reader.EOF == false){
                    if (reader.NodeType == XmlNodeType.Element){
                        // Empty child elements such as a bare Bearings tag are stepped over by the
                        // Read in the else branch. They add no item to any list.
                        if (reader.IsEmptyElement == false){
                            currentTag = reader.LocalName;
                            // Every list branch follows the same pattern. It creates an entity,
                            // lets that entity's FromXml read from the current position, and
                            // appends it, first creating the list if a setter left it null. The
                            // first branch whose IsProperty matches wins.
                            if (typeHelper.IsProperty("AdditionalInfo", currentTag)){
                                NhAdditionalInfo instance = new NhAdditionalInfo();
                                // The child's FromXml gets the reader on the child's start tag.
                                // This loop carries on from wherever that call leaves the reader.
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (AdditionalInfo == null){ 
                                        AdditionalInfo = new List<NhAdditionalInfo>();
                                    }
                                    AdditionalInfo.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("Bearings", currentTag)){
                                NhBearing instance = new NhBearing();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (Bearings == null){ 
                                        Bearings = new List<NhBearing>();
                                    }
                                    Bearings.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("ClassificationData", currentTag)){
                                NhClassificationData instance = new NhClassificationData();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (ClassificationData == null){ 
                                        ClassificationData = new List<NhClassificationData>();
                                    }
                                    ClassificationData.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("CharacteristicValueConfigCharacteristicValueConfigMaps", currentTag)){
                                NhCharacteristicValueConfigCharacteristicValueConfigMap instance = new NhCharacteristicValueConfigCharacteristicValueConfigMap();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (CharacteristicValueConfigCharacteristicValueConfigMaps == null){ 
                                        CharacteristicValueConfigCharacteristicValueConfigMaps = new List<NhCharacteristicValueConfigCharacteristicValueConfigMap>();
                                    }
                                    CharacteristicValueConfigCharacteristicValueConfigMaps.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("CharacteristicValueConfigMeasurementConfigMaps", currentTag)){
                                NhCharacteristicValueConfigMeasurementConfigMap instance = new NhCharacteristicValueConfigMeasurementConfigMap();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (CharacteristicValueConfigMeasurementConfigMaps == null){ 
                                        CharacteristicValueConfigMeasurementConfigMaps = new List<NhCharacteristicValueConfigMeasurementConfigMap>();
                                    }
                                    CharacteristicValueConfigMeasurementConfigMaps.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("CharacteristicValueConfigs", currentTag)){
                                NhCharacteristicValueConfig instance = new NhCharacteristicValueConfig();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (CharacteristicValueConfigs == null){ 
                                        CharacteristicValueConfigs = new List<NhCharacteristicValueConfig>();
                                    }
                                    CharacteristicValueConfigs.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("ExternalDevices", currentTag)){
                                NhExternalDevice instance = new NhExternalDevice();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (ExternalDevices == null){ 
                                        ExternalDevices = new List<NhExternalDevice>();
                                    }
                                    ExternalDevices.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("ExternalOutput", currentTag)){
                                NhExternalOutput instance = new NhExternalOutput();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (ExternalOutput == null){ 
                                        ExternalOutput = new List<NhExternalOutput>();
                                    }
                                    ExternalOutput.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("ExternalSources", currentTag)){
                                NhExternalSource instance = new NhExternalSource();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (ExternalSources == null){ 
                                        ExternalSources = new List<NhExternalSource>();
                                    }
                                    ExternalSources.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("InputConfigs", currentTag)){
                                NhInputConfig instance = new NhInputConfig();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (InputConfigs == null){ 
                                        InputConfigs = new List<NhInputConfig>();
                                    }
                                    InputConfigs.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("JobConfigTriggerMaps", currentTag)){
                                NhJobConfigTriggerMap instance = new NhJobConfigTriggerMap();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (JobConfigTriggerMaps == null){ 
                                        JobConfigTriggerMaps = new List<NhJobConfigTriggerMap>();
                                    }
                                    JobConfigTriggerMaps.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("JobConfigValidatorMaps", currentTag)){
                                NhJobConfigValidatorMap instance = new NhJobConfigValidatorMap();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (JobConfigValidatorMaps == null){ 
                                        JobConfigValidatorMaps = new List<NhJobConfigValidatorMap>();
                                    }
                                    JobConfigValidatorMaps.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("JobConfigs", currentTag)){
                                NhJobConfig instance = new NhJobConfig();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (JobConfigs == null){ 
                                        JobConfigs = new List<NhJobConfig>();
                                    }
                                    JobConfigs.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("LogicalInputChannelTypes", currentTag)){
                                NhLogicalInputChannelType instance = new NhLogicalInputChannelType();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (LogicalInputChannelTypes == null){ 
                                        LogicalInputChannelTypes = new List<NhLogicalInputChannelType>();
                                    }
                                    LogicalInputChannelTypes.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("LogicalInputChannels", currentTag)){
                                NhLogicalInputChannel instance = new NhLogicalInputChannel();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (LogicalInputChannels == null){ 
                                        LogicalInputChannels = new List<NhLogicalInputChannel>();
                                    }
                                    LogicalInputChannels.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("MeasurementConfigs", currentTag)){
                                NhMeasurementConfig instance = new NhMeasurementConfig();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (MeasurementConfigs == null){ 
                                        MeasurementConfigs = new List<NhMeasurementConfig>();
                                    }
                                    MeasurementConfigs.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("MeasuringPoints", currentTag)){
                                NhMeasuringPoint instance = new NhMeasuringPoint();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (MeasuringPoints == null){ 
                                        MeasuringPoints = new List<NhMeasuringPoint>();
                                    }
                                    MeasuringPoints.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("OutputConfigs", currentTag)){
                                NhOutputConfig instance = new NhOutputConfig();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (OutputConfigs == null){ 
                                        OutputConfigs = new List<NhOutputConfig>();
                                    }
                                    OutputConfigs.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("Sensors", currentTag)){
                                NhSensor instance = new NhSensor();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (Sensors == null){ 
                                        Sensors = new List<NhSensor>();
                                    }
                                    Sensors.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("TemplateCharacteristicValueConfigMaps", currentTag)){
                                NhTemplateCharacteristicValueConfigMap instance = new NhTemplateCharacteristicValueConfigMap();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (TemplateCharacteristicValueConfigMaps == null){ 
                                        TemplateCharacteristicValueConfigMaps = new List<NhTemplateCharacteristicValueConfigMap>();
                                    }
                                    TemplateCharacteristicValueConfigMaps.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("Triggers", currentTag)){
                                NhTrigger instance = new NhTrigger();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (Triggers == null){ 
                                        Triggers = new List<NhTrigger>();
                                    }
                                    Triggers.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("Validators", currentTag)){
                                NhValidator instance = new NhValidator();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (Validators == null){ 
                                        Validators = new List<NhValidator>();
                                    }
                                    Validators.Add(instance);
                                }
                            }
                            else if (typeHelper.IsProperty("Version", currentTag)){
                                // Version is a plain string element. The error fields are filled
                                // first, so a failed read is reported against Version.
                                // ReadElementContentAsString then returns the text and moves past
                                // the end tag, and the text is stored in the inherited Version
                                // property.
                                errorProperty = "Version";
                                errorType = typeof(string);
                                errorString = reader.ReadElementContentAsString();
                                this.Version = errorString;
                            }
                            else if (typeHelper.IsProperty("VersionInfo", currentTag)){
                                NhVersionInfo instance = new NhVersionInfo();
                                instance.FromXml(reader);
                                if (instance != null){
                                    if (VersionInfo == null){ 
                                        VersionInfo = new List<NhVersionInfo>();
                                    }
                                    VersionInfo.Add(instance);
                                }
                            }
                            else{
                                // Any non-empty child tag that no branch claims stops the read
                                // with TagNotFound, naming the root tag and the unknown tag.
                                // Entities appended before this point stay in the lists.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), errorTag, currentTag, "", null, "", null);
                            }
                        }
                        else{
                            reader.Read();
                        }
                    }
                    else{
                        // The loop returns at the end tag whose local name equals the root's.
                        // Other end tags, text and whitespace between children are stepped over by
                        // the Read below. If the input runs out first, the while condition fails
                        // and the method returns with whatever has been appended so far.
                        if(reader.NodeType == XmlNodeType.EndElement && reader.LocalName == errorTag){
                            return;
                        }
                        if(reader.EOF == true){
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType reached.");
                        }
                        reader.Read();
                    }
                }
            }
            catch(Exception e){
                // Errors already raised as NhXmlReaderException, such as TagNotFound or errors
                // from a child's reader, pass through unchanged. Anything else, including
                // XmlException from malformed input or the plain end-of-file Exception, is wrapped
                // as InvalidCast. The wrapper carries the root tag, the current tag, the last
                // error details and the original exception.
                if(e is NhXmlReaderException){
                    throw;
                }
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), errorTag, currentTag, errorString, e, errorProperty, errorType);
            }
        }
    }
    /// <summary>
    /// Builds the complete document as a string: a declaration, a root element named by
    /// GetXmlClassname, then the body from ToXml(writer). It throws NhXmlReaderException when the
    /// helper gives a blank root name. It also sets Version to GetCurrentVersion() before writing,
    /// so calling it changes this object's Version, and a version read in earlier is never written
    /// back.
    /// </summary>
    public override string ToXml()
    {
        XmlNameHelper typeHelper = new XmlNameHelper(typeof(NhConfigurationReadWriteType));
        string root = typeHelper.GetXmlClassname();
        if (string.IsNullOrWhiteSpace(root))
        {
            throw new NhXmlReaderException(this.GetType(), root);
        }
        StringBuilder ret = new StringBuilder();
        // The XmlWriter writes into the StringBuilder. The using block flushes and closes it
        // before the builder is read below; without that step the string could be missing buffered
        // output.
        using (XmlWriter writer = XmlWriter.Create(ret))
        {
            // Emits the xml declaration as a processing instruction ahead of the root element.
            writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
            writer.WriteStartElement(typeHelper.GetXmlClassname());
            this.Version = GetCurrentVersion();
            // The body goes inside the root element opened above. The root is closed right after,
            // so the overload only writes children.
            this.ToXml(writer, null);
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }
        string returnValue = ret.ToString();
        // Null is returned only when the builder stays blank. A write that finishes normally
        // always contains at least the declaration and the root.
        if (string.IsNullOrWhiteSpace(returnValue))
        {
            return null;
        }
        return returnValue;
    }
    
    /// <summary>
    /// Writes only the body, not the enclosing element. For each non-null list it writes one
    /// element per non-null item, named by a literal wrapper tag, and the item writes its own
    /// content inside. Null lists and null items are skipped, so they leave no trace in the output.
    /// The Version element is written every time, between the Validators and the VersionInfos.
    /// </summary>
    public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
    {
        if (nameHelper == null){
            nameHelper = new XmlNameHelper(typeof(NhConfigurationReadWriteType));
        }
        // Example: two AdditionalInfo items produce two sibling AdditionalInfos elements directly
        // under the root, with no outer list element around them. FromXml reads each sibling back
        // as one item.
        if (this.AdditionalInfo != null){
            foreach(var @NhAdditionalInfo in this.AdditionalInfo){
                if (@NhAdditionalInfo != null){
                    writer.WriteStartElement("AdditionalInfos");
                    @NhAdditionalInfo.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        // The wrapper tag is ClassificationDataItems, not the property name. This matches the
        // first name in that property's XmlName pair.
        if (this.ClassificationData != null){
            foreach(var @NhClassificationData in this.ClassificationData){
                if (@NhClassificationData != null){
                    writer.WriteStartElement("ClassificationDataItems");
                    @NhClassificationData.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.Bearings != null){
            foreach(var @NhBearing in this.Bearings){
                if (@NhBearing != null){
                    writer.WriteStartElement("Bearings");
                    @NhBearing.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.CharacteristicValueConfigCharacteristicValueConfigMaps != null){
            foreach(var @NhCharacteristicValueConfigCharacteristicValueConfigMap in this.CharacteristicValueConfigCharacteristicValueConfigMaps){
                if (@NhCharacteristicValueConfigCharacteristicValueConfigMap != null){
                    writer.WriteStartElement("CharacteristicValueConfigCharacteristicValueConfigMaps");
                    @NhCharacteristicValueConfigCharacteristicValueConfigMap.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.CharacteristicValueConfigMeasurementConfigMaps != null){
            foreach(var @NhCharacteristicValueConfigMeasurementConfigMap in this.CharacteristicValueConfigMeasurementConfigMaps){
                if (@NhCharacteristicValueConfigMeasurementConfigMap != null){
                    writer.WriteStartElement("CharacteristicValueConfigMeasurementConfigMaps");
                    @NhCharacteristicValueConfigMeasurementConfigMap.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.CharacteristicValueConfigs != null){
            foreach(var @NhCharacteristicValueConfig in this.CharacteristicValueConfigs){
                if (@NhCharacteristicValueConfig != null){
                    writer.WriteStartElement("CharacteristicValueConfigs");
                    @NhCharacteristicValueConfig.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.ExternalDevices != null){
            foreach(var @NhExternalDevice in this.ExternalDevices){
                if (@NhExternalDevice != null){
                    writer.WriteStartElement("ExternalDevices");
                    @NhExternalDevice.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        // The wrapper tag is the plural ExternalOutputs, although the property and field names are
        // singular.
        if (this.ExternalOutput != null){
            foreach(var @NhExternalOutput in this.ExternalOutput){
                if (@NhExternalOutput != null){
                    writer.WriteStartElement("ExternalOutputs");
                    @NhExternalOutput.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.ExternalSources != null){
            foreach(var @NhExternalSource in this.ExternalSources){
                if (@NhExternalSource != null){
                    writer.WriteStartElement("ExternalSources");
                    @NhExternalSource.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.InputConfigs != null){
            foreach(var @NhInputConfig in this.InputConfigs){
                if (@NhInputConfig != null){
                    writer.WriteStartElement("InputConfigs");
                    @NhInputConfig.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.JobConfigTriggerMaps != null){
            foreach(var @NhJobConfigTriggerMap in this.JobConfigTriggerMaps){
                if (@NhJobConfigTriggerMap != null){
                    writer.WriteStartElement("JobConfigTriggerMaps");
                    @NhJobConfigTriggerMap.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.JobConfigValidatorMaps != null){
            foreach(var @NhJobConfigValidatorMap in this.JobConfigValidatorMaps){
                if (@NhJobConfigValidatorMap != null){
                    writer.WriteStartElement("JobConfigValidatorMaps");
                    @NhJobConfigValidatorMap.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        // JobConfigs are written in list order. That order decides which job
        // GetTriggerValidatorJob returns after a round trip.
        if (this.JobConfigs != null){
            foreach(var @NhJobConfig in this.JobConfigs){
                if (@NhJobConfig != null){
                    writer.WriteStartElement("JobConfigs");
                    @NhJobConfig.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.LogicalInputChannelTypes != null){
            foreach(var @NhLogicalInputChannelType in this.LogicalInputChannelTypes){
                if (@NhLogicalInputChannelType != null){
                    writer.WriteStartElement("LogicalInputChannelTypes");
                    @NhLogicalInputChannelType.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.LogicalInputChannels != null){
            foreach(var @NhLogicalInputChannel in this.LogicalInputChannels){
                if (@NhLogicalInputChannel != null){
                    writer.WriteStartElement("LogicalInputChannels");
                    @NhLogicalInputChannel.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.MeasurementConfigs != null){
            foreach(var @NhMeasurementConfig in this.MeasurementConfigs){
                if (@NhMeasurementConfig != null){
                    writer.WriteStartElement("MeasurementConfigs");
                    @NhMeasurementConfig.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.MeasuringPoints != null){
            foreach(var @NhMeasuringPoint in this.MeasuringPoints){
                if (@NhMeasuringPoint != null){
                    writer.WriteStartElement("MeasuringPoints");
                    @NhMeasuringPoint.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.OutputConfigs != null){
            foreach(var @NhOutputConfig in this.OutputConfigs){
                if (@NhOutputConfig != null){
                    writer.WriteStartElement("OutputConfigs");
                    @NhOutputConfig.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.Sensors != null){
            foreach(var @NhSensor in this.Sensors){
                if (@NhSensor != null){
                    writer.WriteStartElement("Sensors");
                    @NhSensor.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.TemplateCharacteristicValueConfigMaps != null){
            foreach(var @NhTemplateCharacteristicValueConfigMap in this.TemplateCharacteristicValueConfigMaps){
                if (@NhTemplateCharacteristicValueConfigMap != null){
                    writer.WriteStartElement("TemplateCharacteristicValueConfigMaps");
                    @NhTemplateCharacteristicValueConfigMap.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.Triggers != null){
            foreach(var @NhTrigger in this.Triggers){
                if (@NhTrigger != null){
                    writer.WriteStartElement("Triggers");
                    @NhTrigger.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        if (this.Validators != null){
            foreach(var @NhValidator in this.Validators){
                if (@NhValidator != null){
                    writer.WriteStartElement("Validators");
                    @NhValidator.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
        // Version is written even when every list is empty. When called through ToXml(), it
        // already holds GetCurrentVersion() at this point.
        writer.WriteStartElement("Version");
        writer.WriteValue(this.Version);
        writer.WriteEndElement();
        // The VersionInfos come last. FillContainer adds these entries to the container, but
        // PatchReferences does not patch them.
        if (this.VersionInfo != null){
            foreach(var @NhVersionInfo in this.VersionInfo){
                if (@NhVersionInfo != null){
                    writer.WriteStartElement("VersionInfos");
                    @NhVersionInfo.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
        }
    }
}

}

/*
 * Converts a configuration aggregate between the business-side read/write type and the
 * service-side read type, in both directions, one collection property at a time. Each direction
 * builds a fresh target object and hands every collection to the supplied translator service,
 * which converts the element arrays. The two directions treat missing data differently. Going out
 * to the service type, a null collection stays null. Coming back in, a null array becomes an empty
 * list. Any failure inside either direction is rethrown as a translator exception that names the
 * source type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using WELSAVO_LINQ = ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  /// <summary>
  /// Plugs into the generic entity-mapper base, which supplies the two override points below. The
  /// class holds no state of its own, so the same instance can be used for any number of
  /// translations.
  /// </summary>
  public class NhConfigurationReadTranslator :
		EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationReadType>
  {
    /// <summary>
    /// Builds a service-side configuration from a business-side one by converting each list
    /// property into an array of the matching service type. Every property is read only from the
    /// input, so the assignments can run in any order without changing the result.
    /// </summary>
    protected override ConfigurationReadType BusinessToService(
			IEntityTranslatorService service,
			NhConfigurationReadWriteType value)
		{
      // Wraps the whole conversion so that a failure in any single collection stops the
      // translation. The partly filled result object is then discarded instead of being returned.
      try
      {
				ConfigurationReadType serviceEntityReflectedProperties = new ConfigurationReadType();
				// A null business collection maps to a null service array rather than an empty
				// one. A non-null collection is first copied to an array and then translated as a
				// whole. For example, a list of 3 characteristic value configs becomes a 3-element
				// array passed to Translate, while a null list leaves CharacteristicValueConfig
				// null.
				serviceEntityReflectedProperties.CharacteristicValueConfig = value.CharacteristicValueConfigs == null ? (CharacteristicValueConfigType[]) null : service.Translate<CharacteristicValueConfigType[]>(value.CharacteristicValueConfigs.ToArray());
				serviceEntityReflectedProperties.CharacteristicValueConfigCharacteristicValueConfigMap = value.CharacteristicValueConfigCharacteristicValueConfigMaps == null ? (CharacteristicValueConfigCharacteristicValueConfigMapType[]) null : service.Translate<CharacteristicValueConfigCharacteristicValueConfigMapType[]>(value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray());
				serviceEntityReflectedProperties.CharacteristicValueConfigMeasurementConfigMap = value.CharacteristicValueConfigMeasurementConfigMaps == null ? (CharacteristicValueConfigMeasurementConfigMapType[]) null : service.Translate<CharacteristicValueConfigMeasurementConfigMapType[]>(value.CharacteristicValueConfigMeasurementConfigMaps.ToArray());
				serviceEntityReflectedProperties.InputConfig = value.InputConfigs == null ? (InputConfigType[]) null : service.Translate<InputConfigType[]>(value.InputConfigs.ToArray());
				serviceEntityReflectedProperties.JobConfig = value.JobConfigs == null ? (JobConfigType[]) null : service.Translate<JobConfigType[]>(value.JobConfigs.ToArray());
				serviceEntityReflectedProperties.JobConfigTriggerMap = value.JobConfigTriggerMaps == null ? (JobConfigTriggerMapType[]) null : service.Translate<JobConfigTriggerMapType[]>(value.JobConfigTriggerMaps.ToArray());
				serviceEntityReflectedProperties.JobConfigValidatorMap = value.JobConfigValidatorMaps == null ? (JobConfigValidatorMapType[]) null : service.Translate<JobConfigValidatorMapType[]>(value.JobConfigValidatorMaps.ToArray());
				serviceEntityReflectedProperties.MeasurementConfig = value.MeasurementConfigs == null ? (MeasurementConfigType[]) null : service.Translate<MeasurementConfigType[]>(value.MeasurementConfigs.ToArray());
				serviceEntityReflectedProperties.MeasuringPoint = value.MeasuringPoints == null ? (MeasuringPointType[]) null : service.Translate<MeasuringPointType[]>(value.MeasuringPoints.ToArray());
				serviceEntityReflectedProperties.OutputConfig = value.OutputConfigs == null ? (OutputConfigType[]) null : service.Translate<OutputConfigType[]>(value.OutputConfigs.ToArray());
				serviceEntityReflectedProperties.LogicalInputChannel = value.LogicalInputChannels == null ? (LogicalInputChannelType[]) null : service.Translate<LogicalInputChannelType[]>(value.LogicalInputChannels.ToArray());
				serviceEntityReflectedProperties.LogicalInputChannelType = value.LogicalInputChannelTypes == null ? (LogicalInputChannelTypeType[]) null : service.Translate<LogicalInputChannelTypeType[]>(value.LogicalInputChannelTypes.ToArray());
				serviceEntityReflectedProperties.Sensor = value.Sensors == null ? (SensorType[]) null : service.Translate<SensorType[]>(value.Sensors.ToArray());
				serviceEntityReflectedProperties.TemplateCharacteristicValueConfigMap = value.TemplateCharacteristicValueConfigMaps == null ? (TemplateCharacteristicValueConfigMapType[]) null : service.Translate<TemplateCharacteristicValueConfigMapType[]>(value.TemplateCharacteristicValueConfigMaps.ToArray());
				serviceEntityReflectedProperties.Trigger = value.Triggers == null ? (TriggerType[]) null : service.Translate<TriggerType[]>(value.Triggers.ToArray());
				serviceEntityReflectedProperties.Validator = value.Validators == null ? (ValidatorType[]) null : service.Translate<ValidatorType[]>(value.Validators.ToArray());
				serviceEntityReflectedProperties.ExternalDevice = value.ExternalDevices == null ? (ExternalDeviceType[])null : service.Translate<ExternalDeviceType[]>(value.ExternalDevices.ToArray());
				// The business-side property here is named ExternalOutput, not a plural, and it
				// feeds the service-side ExternalOutput array. The same null-to-null rule applies
				// as for the other collections.
				serviceEntityReflectedProperties.ExternalOutput = value.ExternalOutput == null ? (ExternalOutputType[])null : service.Translate<ExternalOutputType[]>(value.ExternalOutput.ToArray());
				serviceEntityReflectedProperties.ExternalSource = value.ExternalSources == null ? (ExternalSourceType[])null : service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray());
				// Returned only after every collection has been assigned. Any exception raised by
				// an earlier Translate call skips this line and goes to the catch below.
				return serviceEntityReflectedProperties;
      }
      catch (Exception ex)
      {
        // Keeps the original exception as the inner exception, so the cause of the failure is not
        // lost. The message names only the business source type, not the collection that failed.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhConfigurationReadWriteType)), ex);
      }
    }

    /// <summary>
    /// Builds a business-side configuration from a service-side one, mirroring the outbound
    /// direction but producing lists instead of arrays. Because null arrays become empty lists
    /// here, a round trip is not exact. A null collection sent out as a null array comes back as an
    /// empty list.
    /// </summary>
    protected override NhConfigurationReadWriteType ServiceToBusiness(
			IEntityTranslatorService service,
			ConfigurationReadType value)
		{
      try
      {
				// A new business object is created on every call, so the caller's input is never
				// changed and each result is independent.
				NhConfigurationReadWriteType configurationReadWriteType = new NhConfigurationReadWriteType();
				// A null service array yields an empty list instead of null, so code reading the
				// result can enumerate every collection without null checks. For example, a null
				// CharacteristicValueConfig gives a list with Count 0, while a 2-element array
				// gives a 2-element list built from the translated array.
				configurationReadWriteType.CharacteristicValueConfigs = value.CharacteristicValueConfig != null ? service.Translate<NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() : new List<NhCharacteristicValueConfig>();
				configurationReadWriteType.CharacteristicValueConfigCharacteristicValueConfigMaps = value.CharacteristicValueConfigCharacteristicValueConfigMap != null ? service.Translate<NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() : new List<NhCharacteristicValueConfigCharacteristicValueConfigMap>();
				configurationReadWriteType.CharacteristicValueConfigMeasurementConfigMaps = value.CharacteristicValueConfigMeasurementConfigMap != null ? service.Translate<NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() : new List<NhCharacteristicValueConfigMeasurementConfigMap>();
				configurationReadWriteType.InputConfigs = value.InputConfig != null ? service.Translate<NhInputConfig[]>(value.InputConfig).ToList() : new List<NhInputConfig>();
				configurationReadWriteType.JobConfigs = value.JobConfig != null ? service.Translate<NhJobConfig[]>(value.JobConfig).ToList() : new List<NhJobConfig>();
				configurationReadWriteType.JobConfigTriggerMaps = value.JobConfigTriggerMap != null ? service.Translate<NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() : new List<NhJobConfigTriggerMap>();
				configurationReadWriteType.JobConfigValidatorMaps = value.JobConfigValidatorMap != null ? service.Translate<NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() : new List<NhJobConfigValidatorMap>();
				configurationReadWriteType.MeasurementConfigs = value.MeasurementConfig != null ? service.Translate<NhMeasurementConfig[]>(value.MeasurementConfig).ToList() : new List<NhMeasurementConfig>();
				configurationReadWriteType.MeasuringPoints = value.MeasuringPoint != null ? service.Translate<NhMeasuringPoint[]>(value.MeasuringPoint).ToList() : new List<NhMeasuringPoint>();
				configurationReadWriteType.OutputConfigs = value.OutputConfig != null ? service.Translate<NhOutputConfig[]>(value.OutputConfig).ToList() : new List<NhOutputConfig>();
				configurationReadWriteType.LogicalInputChannels = value.LogicalInputChannel != null ? service.Translate<NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new List<NhLogicalInputChannel>();
				configurationReadWriteType.LogicalInputChannelTypes = value.LogicalInputChannelType != null ? service.Translate<NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new List<NhLogicalInputChannelType>();
				configurationReadWriteType.Sensors = value.Sensor != null ? service.Translate<NhSensor[]>(value.Sensor).ToList() : new List<NhSensor>();
				configurationReadWriteType.TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null ? service.Translate<NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new List<NhTemplateCharacteristicValueConfigMap>();
				configurationReadWriteType.Triggers = value.Trigger != null ? service.Translate<NhTrigger[]>(value.Trigger).ToList() : new List<NhTrigger>();
				configurationReadWriteType.Validators = value.Validator != null ? service.Translate<NhValidator[]>(value.Validator).ToList() : new List<NhValidator>();
				configurationReadWriteType.ExternalDevices = value.ExternalDevice != null ? service.Translate<NhExternalDevice[]>(value.ExternalDevice).ToList() : new List<NhExternalDevice>();
				// This one maps the service ExternalOutput array onto the business ExternalOutput
				// property. A null array becomes an empty list, just as for the other collections.
				configurationReadWriteType.ExternalOutput = value.ExternalOutput != null ? service.Translate<NhExternalOutput[]>(value.ExternalOutput).ToList() : new List<NhExternalOutput>();
				configurationReadWriteType.ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new List<NhExternalSource>();
				// Reached only when all collection translations succeed, so callers never receive
				// a partly converted configuration.
				return configurationReadWriteType;
      }
      catch (Exception ex)
      {
        // Reports the service type as the source of the failure and wraps the original exception,
        // just as the outbound direction does. This lets callers tell which direction failed from
        // the message alone.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ConfigurationReadType)), ex);
      }
    }
  }
}

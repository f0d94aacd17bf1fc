/*
 * Converts a configuration read result in both directions between a business form, which holds
 * lists of entities, and a service form, which holds arrays of service types. Each direction
 * builds a new object one field at a time. Every collection is passed to the injected translator
 * service, which converts the element array into the target element type, so this class maps no
 * element contents itself. The two directions handle a missing collection differently: business to
 * service keeps null as null, while service to business turns null into an empty list. Any failure
 * during conversion is rethrown as a translator exception that names the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

using System;
using Basics.EntityTranslator.Helpers;
using Basics.Interfaces.EntityTranslator;
using LibInternal.NhBusinessEntities.ReadWriteTypes;
using LibInternal.SmartCheckStub.SmartCheckV20250623;
using BusinessEntities = LibInternal.NhBusinessEntities.BusinessEntities;
using System.Linq;

/// <summary>
/// Binds the business read-write type and the service read type as the two generic arguments, and
/// overrides one conversion method for each direction.
/// </summary>
public class NhConfigurationReadTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationReadType>
{
    /// <summary>
    /// Builds a service object whose arrays mirror the business lists. For example, a business
    /// object with three sensors and a null trigger list yields a Sensor array that the service
    /// builds from those three sensors, and a Trigger field left null.
    /// </summary>
    protected override ConfigurationReadType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
    {
        // Reading the fields of value also happens inside the try. A null value, or a failure in
        // any element translation, therefore reaches the caller as the wrapped exception rather
        // than a raw one.
        try
        {
            // Each list is copied with ToArray because the service is asked for an array of the
            // target element type. The null test comes first, so ToArray is never called on null
            // and the service field stays null rather than becoming empty.
            return new ConfigurationReadType {
                CharacteristicValueConfig = value.CharacteristicValueConfigs == null ? null : service.Translate<CharacteristicValueConfigType[]>(value.CharacteristicValueConfigs.ToArray()),
                CharacteristicValueConfigCharacteristicValueConfigMap = value.CharacteristicValueConfigCharacteristicValueConfigMaps == null ? null : service.Translate<CharacteristicValueConfigCharacteristicValueConfigMapType[]>(value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray()),
                CharacteristicValueConfigMeasurementConfigMap = value.CharacteristicValueConfigMeasurementConfigMaps == null ? null : service.Translate<CharacteristicValueConfigMeasurementConfigMapType[]>(value.CharacteristicValueConfigMeasurementConfigMaps.ToArray()),
                InputConfig = value.InputConfigs == null ? null : service.Translate<InputConfigType[]>(value.InputConfigs.ToArray()),
                JobConfig = value.JobConfigs == null ? null : service.Translate<JobConfigType[]>(value.JobConfigs.ToArray()),
                JobConfigTriggerMap = value.JobConfigTriggerMaps == null ? null : service.Translate<JobConfigTriggerMapType[]>(value.JobConfigTriggerMaps.ToArray()),
                JobConfigValidatorMap = value.JobConfigValidatorMaps == null ? null : service.Translate<JobConfigValidatorMapType[]>(value.JobConfigValidatorMaps.ToArray()),
                MeasurementConfig = value.MeasurementConfigs == null ? null : service.Translate<MeasurementConfigType[]>(value.MeasurementConfigs.ToArray()),
                MeasuringPoint = value.MeasuringPoints == null ? null : service.Translate<MeasuringPointType[]>(value.MeasuringPoints.ToArray()),
                OutputConfig = value.OutputConfigs == null ? null : service.Translate<OutputConfigType[]>(value.OutputConfigs.ToArray()),
                LogicalInputChannel = value.LogicalInputChannels == null ? null : service.Translate<LogicalInputChannelType[]>(value.LogicalInputChannels.ToArray()),
                LogicalInputChannelType = value.LogicalInputChannelTypes == null ? null : service.Translate<LogicalInputChannelTypeType[]>(value.LogicalInputChannelTypes.ToArray()),
                Sensor = value.Sensors == null ? null : service.Translate<SensorType[]>(value.Sensors.ToArray()),
                TemplateCharacteristicValueConfigMap = value.TemplateCharacteristicValueConfigMaps == null ? null : service.Translate<TemplateCharacteristicValueConfigMapType[]>(value.TemplateCharacteristicValueConfigMaps.ToArray()),
                Trigger = value.Triggers == null ? null : service.Translate<TriggerType[]>(value.Triggers.ToArray()),
                Validator = value.Validators == null ? null : service.Translate<ValidatorType[]>(value.Validators.ToArray()),
                ExternalDevice = value.ExternalDevices == null ? null : service.Translate<ExternalDeviceType[]>(value.ExternalDevices.ToArray()),
                ExternalOutput = value.ExternalOutput == null ? null : service.Translate<ExternalOutputType[]>(value.ExternalOutput.ToArray()),
                ExternalSource = value.ExternalSources == null ? null : service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),
            };
        }
        catch (Exception ex)
        {
            // The original error is kept as the inner exception, and the message names the
            // business type. A caller can tell which direction failed, though not which collection
            // caused it.
            throw new CommunicationTranslatorException("Cannot translate " + typeof(NhConfigurationReadWriteType), ex);
        }
    }

    /// <summary>
    /// Reverses the mapping above, but is not a strict inverse for missing data. A null array here
    /// becomes an empty list, so a business null that became a service null comes back as an empty
    /// list.
    /// </summary>
    protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationReadType value)
    {
        // As in the other direction, access to value and every element translation sit inside the
        // try, so any error reaches the caller as one exception type.
        try
        {
            // The target-typed new() creates an empty list of the property's own type, so code
            // reading the business object can iterate every collection without a null check.
            // Non-null arrays are translated to business entity arrays, then turned into lists
            // with ToList from System.Linq.
            return new NhConfigurationReadWriteType {
                CharacteristicValueConfigs = value.CharacteristicValueConfig == null ? new() : service.Translate<BusinessEntities.NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList(),
                CharacteristicValueConfigCharacteristicValueConfigMaps = value.CharacteristicValueConfigCharacteristicValueConfigMap == null ? new() : service.Translate<BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList(),
                CharacteristicValueConfigMeasurementConfigMaps = value.CharacteristicValueConfigMeasurementConfigMap == null ? new() : service.Translate<BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList(),
                InputConfigs = value.InputConfig == null ? new() : service.Translate<BusinessEntities.NhInputConfig[]>(value.InputConfig).ToList(),
                JobConfigs = value.JobConfig == null ? new() : service.Translate<BusinessEntities.NhJobConfig[]>(value.JobConfig).ToList(),
                JobConfigTriggerMaps = value.JobConfigTriggerMap == null ? new() : service.Translate<BusinessEntities.NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList(),
                JobConfigValidatorMaps = value.JobConfigValidatorMap == null ? new() : service.Translate<BusinessEntities.NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList(),
                MeasurementConfigs = value.MeasurementConfig == null ? new() : service.Translate<BusinessEntities.NhMeasurementConfig[]>(value.MeasurementConfig).ToList(),
                MeasuringPoints = value.MeasuringPoint == null ? new() : service.Translate<BusinessEntities.NhMeasuringPoint[]>(value.MeasuringPoint).ToList(),
                OutputConfigs = value.OutputConfig == null ? new() : service.Translate<BusinessEntities.NhOutputConfig[]>(value.OutputConfig).ToList(),
                LogicalInputChannels = value.LogicalInputChannel == null ? new() : service.Translate<BusinessEntities.NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList(),
                LogicalInputChannelTypes = value.LogicalInputChannelType == null ? new() : service.Translate<BusinessEntities.NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList(),
                Sensors = value.Sensor == null ? new() : service.Translate<BusinessEntities.NhSensor[]>(value.Sensor).ToList(),
                TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap == null ? new() : service.Translate<BusinessEntities.NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList(),
                Triggers = value.Trigger == null ? new() : service.Translate<BusinessEntities.NhTrigger[]>(value.Trigger).ToList(),
                Validators = value.Validator == null ? new() : service.Translate<BusinessEntities.NhValidator[]>(value.Validator).ToList(),
                ExternalDevices = value.ExternalDevice == null ? new() : service.Translate<BusinessEntities.NhExternalDevice[]>(value.ExternalDevice).ToList(),
                ExternalOutput = value.ExternalOutput == null ? new() : service.Translate<BusinessEntities.NhExternalOutput[]>(value.ExternalOutput).ToList(),
                ExternalSources = value.ExternalSource == null ? new() : service.Translate<BusinessEntities.NhExternalSource[]>(value.ExternalSource).ToList(),
            };
        }
        catch (Exception ex)
        {
            // Matches the wrapping in the business-to-service method, here naming the service type
            // as the one that could not be translated.
            throw new CommunicationTranslatorException("Cannot translate " + typeof(ConfigurationReadType), ex);
        }
    }
}

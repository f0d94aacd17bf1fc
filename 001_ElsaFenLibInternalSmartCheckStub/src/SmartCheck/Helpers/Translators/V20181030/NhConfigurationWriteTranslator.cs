/*
 * Converts a whole configuration write set in both directions between
 * NhConfigurationReadWriteType, whose parts are collections, and the service-side
 * ConfigurationWriteType, whose parts are arrays. Each of the twenty parts is handed to the shared
 * IEntityTranslatorService as an array of the target element type, so the service decides how each
 * element is converted. This class only decides how each part is carried over and how missing
 * parts are handled. The two directions treat a missing part differently: business to service
 * keeps null as null, while service to business turns null into an empty list. Any failure in
 * either direction comes out as a CommunicationTranslatorException that wraps the original error.
 */
using System;
using System.Linq;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translate collection objects between NhBusinessEntities and ServiceReference.BusinessEntities.
    /// </summary>
    public class NhConfigurationWriteTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationWriteType>
    {
        /// <inheritdoc />
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            // The try spans the whole initializer, so nothing partial is returned. Any exception
            // ends the conversion, whether it comes from one collection's Translate call, from
            // ToArray on a business collection, or from reading a property of a null value.
            try
            {
                // Members are evaluated in the order written, and a failure in one stops the ones
                // after it. Each part is handled on its own: a null business collection yields a
                // null service array rather than an empty one. A non-null but empty collection
                // goes through ToArray and reaches the service as a zero-length array. ToArray
                // hands the service an array snapshot of whatever enumerable the business side
                // holds. The business property for external outputs is named ExternalOutput,
                // without the plural its neighbours use, and feeds the service ExternalOutput
                // array.
                return new ConfigurationWriteType()
                {
                    BearingCache = value.Bearings == null ? null : service.Translate<BearingCacheType[]>(value.Bearings.ToArray()),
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
                // Whatever was thrown is wrapped and kept as the inner exception, including an
                // exception that is already a CommunicationTranslatorException, so nested failures
                // arrive as a chain. The message renders the source type through typeof, giving
                // for example "Cannot translate
                // ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType".
                // The message does not say which collection failed, so that has to be read from
                // the inner exceptions.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhConfigurationReadWriteType)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            // As in the other direction, a null value or any failing member conversion aborts the
            // whole build inside this try.
            try
            {
                // Each service array that is present is translated to an array of the matching Nh
                // business entity and copied into a new List via ToList. An absent array becomes a
                // new empty List instead. If Translate returned null, ToList would throw
                // ArgumentNullException, which the catch wraps, so a successful result never holds
                // a null collection. A round trip therefore does not keep missing parts apart from
                // empty ones. For example, Bearings null goes out as BearingCache null and comes
                // back as an empty Bearings list with Count 0.
                return new NhConfigurationReadWriteType()
                {
                    Bearings = value.BearingCache != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhBearing[]>(value.BearingCache).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhBearing>(),
                    CharacteristicValueConfigs = value.CharacteristicValueConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(),
                    CharacteristicValueConfigCharacteristicValueConfigMaps = value.CharacteristicValueConfigCharacteristicValueConfigMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
                    CharacteristicValueConfigMeasurementConfigMaps = value.CharacteristicValueConfigMeasurementConfigMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap>(),
                    InputConfigs = value.InputConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhInputConfig[]>(value.InputConfig).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhInputConfig>(),
                    JobConfigs = value.JobConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig[]>(value.JobConfig).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhJobConfig>(),
                    JobConfigTriggerMaps = value.JobConfigTriggerMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap>(),
                    JobConfigValidatorMaps = value.JobConfigValidatorMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap>(),
                    MeasurementConfigs = value.MeasurementConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhMeasurementConfig[]>(value.MeasurementConfig).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhMeasurementConfig>(),
                    MeasuringPoints = value.MeasuringPoint != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhMeasuringPoint[]>(value.MeasuringPoint).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhMeasuringPoint>(),
                    OutputConfigs = value.OutputConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhOutputConfig[]>(value.OutputConfig).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhOutputConfig>(),
                    LogicalInputChannels = value.LogicalInputChannel != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhLogicalInputChannel>(),
                    LogicalInputChannelTypes = value.LogicalInputChannelType != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType>(),
                    Sensors = value.Sensor != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhSensor[]>(value.Sensor).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhSensor>(),
                    TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap>(),
                    Triggers = value.Trigger != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTrigger[]>(value.Trigger).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhTrigger>(),
                    Validators = value.Validator != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhValidator[]>(value.Validator).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhValidator>(),
                    ExternalDevices = value.ExternalDevice != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalDevice[]>(value.ExternalDevice).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhExternalDevice>(),
                    ExternalOutput = value.ExternalOutput != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalOutput[]>(value.ExternalOutput).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhExternalOutput>(),
                    ExternalSources = value.ExternalSource != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhExternalSource>(),
                };
            }
            catch (Exception ex)
            {
                // The message names ConfigurationWriteType, the input side of this direction,
                // mirroring the business-to-service catch, and the original exception is kept as
                // the inner one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConfigurationWriteType)}", ex);
            }
        }
    }
}

/*
 * Converts a configuration write payload in both directions between the business form, whose parts
 * are collections, and the SmartCheckV20250623 service form, whose parts are arrays. Each part is
 * converted on its own by passing the whole collection to the shared translator service and asking
 * for the matching array type, so the service decides how each element is converted. The two
 * directions treat a missing part differently. Toward the service, a null collection stays null;
 * toward the business, an absent array becomes an empty list. Any failure in either direction is
 * rethrown as a CommunicationTranslatorException that names the source type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Links NhConfigurationReadWriteType to ConfigurationWriteType by overriding the two
    /// conversion methods of EntityMapperTranslator. It keeps no fields, so each call works only on
    /// its service and value arguments.
    /// </summary>
    public class NhConfigurationWriteTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType, SmartCheckStub.SmartCheckV20250623.ConfigurationWriteType>
    {
        /// <summary>
        /// Builds the service payload part by part, in the order the initializer lists them. Each
        /// business collection is turned into an array with ToArray and passed to service.Translate
        /// for the array type, and the array that comes back is assigned directly. A null
        /// collection is set to null without calling Translate. An empty collection is not null, so
        /// it is translated as a zero-length array. Example: Bearings with 2 items and Sensors null
        /// give a BearingCache translated from a 2-element array and a Sensor of null.
        /// </summary>
        protected override SmartCheckV20250623.ConfigurationWriteType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType value)
        {
            // The try covers every property read and every nested Translate call. A null value
            // fails on its first property read, and a failing element translation throws too; both
            // end in the catch below. The whole object is built in one initializer, so a failure
            // never returns a partly filled payload.
            try
            {
                // Most names differ between the two sides: singular here, plural on the business
                // type, as with BearingCache from Bearings and Sensor from Sensors. ExternalOutput
                // has the same name on both sides. When you add a part, keep each pair in step
                // with the matching line in ServiceToBusiness.
                return new SmartCheckV20250623.ConfigurationWriteType
                {
                    BearingCache = value.Bearings == null
                        ? null
                        : service.Translate<SmartCheckV20250623.BearingCacheType[]>(value.Bearings.ToArray()),
                    CharacteristicValueConfig = value.CharacteristicValueConfigs == null
                        ? null
                        : service.Translate<SmartCheckV20250623.CharacteristicValueConfigType[]>(value
                            .CharacteristicValueConfigs.ToArray()),
                    CharacteristicValueConfigCharacteristicValueConfigMap =
                        value.CharacteristicValueConfigCharacteristicValueConfigMaps == null
                            ? null
                            : service
                                .Translate<SmartCheckV20250623.CharacteristicValueConfigCharacteristicValueConfigMapType[
                                ]>(value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray()),
                    CharacteristicValueConfigMeasurementConfigMap =
                        value.CharacteristicValueConfigMeasurementConfigMaps == null
                            ? null
                            : service
                                .Translate<SmartCheckV20250623.CharacteristicValueConfigMeasurementConfigMapType[]>(
                                    value.CharacteristicValueConfigMeasurementConfigMaps.ToArray()),
                    InputConfig = value.InputConfigs == null
                        ? null
                        : service.Translate<SmartCheckV20250623.InputConfigType[]>(value.InputConfigs.ToArray()),
                    JobConfig = value.JobConfigs == null
                        ? null
                        : service.Translate<SmartCheckV20250623.JobConfigType[]>(value.JobConfigs.ToArray()),
                    JobConfigTriggerMap = value.JobConfigTriggerMaps == null
                        ? null
                        : service.Translate<SmartCheckV20250623.JobConfigTriggerMapType[]>(value.JobConfigTriggerMaps
                            .ToArray()),
                    JobConfigValidatorMap = value.JobConfigValidatorMaps == null
                        ? null
                        : service.Translate<SmartCheckV20250623.JobConfigValidatorMapType[]>(value
                            .JobConfigValidatorMaps.ToArray()),
                    MeasurementConfig = value.MeasurementConfigs== null
                        ? null
                        : service.Translate<SmartCheckV20250623.MeasurementConfigType[]>(value.MeasurementConfigs.ToArray()),
                    MeasuringPoint = value.MeasuringPoints== null
                        ? null
                        : service.Translate<SmartCheckV20250623.MeasuringPointType[]>(value.MeasuringPoints.ToArray()),
                    OutputConfig = value.OutputConfigs== null
                        ? null
                        : service.Translate<SmartCheckV20250623.OutputConfigType[]>(value.OutputConfigs.ToArray()),
                    LogicalInputChannel = value.LogicalInputChannels== null
                        ? null
                        : service.Translate<SmartCheckV20250623.LogicalInputChannelType[]>(value.LogicalInputChannels.ToArray()),
                    LogicalInputChannelType = value.LogicalInputChannelTypes== null
                        ? null
                        : service.Translate<SmartCheckV20250623.LogicalInputChannelTypeType[]>(value.LogicalInputChannelTypes.ToArray()),
                    Sensor = value.Sensors== null
                        ? null
                        : service.Translate<SmartCheckV20250623.SensorType[]>(value.Sensors.ToArray()),
                    TemplateCharacteristicValueConfigMap = value.TemplateCharacteristicValueConfigMaps== null
                        ? null
                        : service.Translate<SmartCheckV20250623.TemplateCharacteristicValueConfigMapType[]>(value.TemplateCharacteristicValueConfigMaps.ToArray()),
                    Trigger = value.Triggers== null
                        ? null
                        : service.Translate<SmartCheckV20250623.TriggerType[]>(value.Triggers.ToArray()),
                    Validator = value.Validators== null
                        ? null
                        : service.Translate<SmartCheckV20250623.ValidatorType[]>(value.Validators.ToArray()),
                    ExternalDevice = value.ExternalDevices == null
                        ? null
                        : service.Translate<SmartCheckV20250623.ExternalDeviceType[]>(value.ExternalDevices.ToArray()),
                    ExternalOutput = value.ExternalOutput == null
                        ? null
                        : service.Translate<SmartCheckV20250623.ExternalOutputType[]>(value.ExternalOutput.ToArray()),
                    ExternalSource = value.ExternalSources == null
                        ? null
                        : service.Translate<SmartCheckV20250623.ExternalSourceType[]>(value.ExternalSources.ToArray())
                };
            }
            catch (Exception e)
            {
                // The caught exception is kept as the inner exception. The message names only the
                // business type, so the part that failed can be found only through that inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType)}", e);
            }
        }

        /// <summary>
        /// Reverses the mapping. Each non-null service array is passed to service.Translate for the
        /// business array type, and the result is copied into a new List with ToList. A null array
        /// becomes a new empty list, not null, so every collection on the result can be enumerated
        /// without a null check. Example: Sensor null and BearingCache with 3 entries give Sensors
        /// with Count 0 and Bearings with 3 translated items. A round trip therefore turns a null
        /// business collection into an empty one, because BusinessToService sends it as null.
        /// </summary>
        protected override NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20250623.ConfigurationWriteType value)
        {
            // Wraps the work the same way as BusinessToService: a null value or a failing element
            // translation is caught below.
            try
            {
                // Each property gets its own new List, empty ones included. So the lists in the
                // result share no storage with the service arrays or with each other, and changing
                // them leaves value untouched.
                return new NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType
                {
                    Bearings = value.BearingCache != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhBearing[]>(value.BearingCache).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhBearing>(),
                    CharacteristicValueConfigs = value.CharacteristicValueConfig != null
                        ? service
                            .Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig[]>(value
                                .CharacteristicValueConfig).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(),
                    CharacteristicValueConfigCharacteristicValueConfigMaps =
                        value.CharacteristicValueConfigCharacteristicValueConfigMap != null
                            ? service
                                .Translate<
                                    NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(
                                    value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList()
                            : new List<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
                    CharacteristicValueConfigMeasurementConfigMaps =
                        value.CharacteristicValueConfigMeasurementConfigMap != null
                            ? service
                                .Translate<
                                    NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap[]>(
                                    value.CharacteristicValueConfigMeasurementConfigMap).ToList()
                            : new List<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap>(),
                    InputConfigs = value.InputConfig != null
                        ? service
                            .Translate<NhBusinessEntities.BusinessEntities.NhInputConfig[]>(value.InputConfig).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhInputConfig>(),
                    JobConfigs = value.JobConfig != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig[]>(value.JobConfig).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhJobConfig>(),
                    JobConfigTriggerMaps = value.JobConfigTriggerMap != null
                        ? service
                            .Translate<NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap[]>(value
                                .JobConfigTriggerMap).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap>(),
                    JobConfigValidatorMaps = value.JobConfigValidatorMap != null
                        ? service
                            .Translate<NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap[]>(value
                                .JobConfigValidatorMap).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap>(),
                    MeasurementConfigs = value.MeasurementConfig != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhMeasurementConfig[]>(value.MeasurementConfig).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhMeasurementConfig>(),
                    MeasuringPoints = value.MeasuringPoint != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhMeasuringPoint[]>(value.MeasuringPoint).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhMeasuringPoint>(),
                    OutputConfigs = value.OutputConfig != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhOutputConfig[]>(value.OutputConfig).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhOutputConfig>(),
                    LogicalInputChannels = value.LogicalInputChannel != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhLogicalInputChannel>(),
                    LogicalInputChannelTypes = value.LogicalInputChannelType != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType>(),
                    Sensors = value.Sensor != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhSensor[]>(value.Sensor).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhSensor>(),
                    TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhTemplateCharacteristicValueConfigMap>(),
                    Triggers = value.Trigger != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhTrigger[]>(value.Trigger).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhTrigger>(),
                    Validators = value.Validator != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhValidator[]>(value.Validator).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhValidator>(),
                    ExternalDevices = value.ExternalDevice != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalDevice[]>(value.ExternalDevice).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhExternalDevice>(),
                    ExternalOutput = value.ExternalOutput != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalOutput[]>(value.ExternalOutput).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhExternalOutput>(),
                    ExternalSources = value.ExternalSource != null
                        ? service.Translate<NhBusinessEntities.BusinessEntities.NhExternalSource[]>(value.ExternalSource).ToList()
                        : new List<NhBusinessEntities.BusinessEntities.NhExternalSource>()
                };
            }
            catch (Exception e)
            {
                // The message names the service type, and the caught exception is kept as the
                // inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.ConfigurationWriteType)}", e);
            }
        }
    }
}

/*
 * Converts a configuration snapshot in both directions between the business read/write type, which
 * holds its parts as lists, and the SmartCheckV20200825 service read type, which holds them as
 * arrays. Each direction builds the target in one object initializer. It passes each of the
 * nineteen collections separately to the supplied IEntityTranslatorService, so mapping the
 * contents of those collections is left to that service. The two directions treat missing data
 * differently: business to service keeps a null collection as null, while service to business
 * turns a null array into an empty list. A failure in either direction surfaces as a
 * CommunicationTranslatorException wrapping the original exception.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Is used to translate the business-owned NhConfigurationReadWriteType to its service interface counterpart, vice versa.
    /// </summary>
    public class NhConfigurationReadTranslator : EntityMapperTranslator
      <NhConfigurationReadWriteType, SmartCheckV20200825.ConfigurationReadType>
    {
        /// <summary>
        /// Translates the business entity into a service entity with entity translator help.
        /// </summary>
        /// <param name="service">Nullable entity translator, which may contain mapping dictionaries/rules.</param>
        /// <param name="value">Entity to translate</param>
        /// <returns>Translated entity in case of success. In case of error an exception will be thrown.</returns>
        protected override SmartCheckV20200825.ConfigurationReadType BusinessToService
          (IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            // The try spans the whole construction. A failing Translate call, a null service or a
            // null value (first dereferenced at the first property read) all end in one wrapped
            // exception instead of escaping with their own type.
            try
            {
                // Every property follows the same pattern. A null business collection leaves the
                // service array null. A non-null one is copied with ToArray and handed to
                // service.Translate with the target array type as the generic argument. An empty
                // list therefore still goes through Translate as an empty array, so a service-side
                // null arises only from a null business collection. The initializer evaluates
                // properties top to bottom. If, for example, the Sensors translation throws, the
                // twelve results before it are discarded and nothing partly built is returned.
                SmartCheckV20200825.ConfigurationReadType service_ =
                  new SmartCheckV20200825.ConfigurationReadType
                  {
                      CharacteristicValueConfig = value.CharacteristicValueConfigs == null ? null
                        : service.Translate<SmartCheckV20200825.CharacteristicValueConfigType[]>(value.CharacteristicValueConfigs.ToArray()),

                      CharacteristicValueConfigCharacteristicValueConfigMap =
                        value.CharacteristicValueConfigCharacteristicValueConfigMaps == null ? null
                        : service.Translate<SmartCheckV20200825.CharacteristicValueConfigCharacteristicValueConfigMapType[]>(value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray()),

                      CharacteristicValueConfigMeasurementConfigMap =
                        value.CharacteristicValueConfigMeasurementConfigMaps == null ? null
                        : service.Translate<SmartCheckV20200825.CharacteristicValueConfigMeasurementConfigMapType[]>(value.CharacteristicValueConfigMeasurementConfigMaps.ToArray()),

                      InputConfig = value.InputConfigs == null ? null
                        : service.Translate<SmartCheckV20200825.InputConfigType[]>(value.InputConfigs.ToArray()),

                      JobConfig = value.JobConfigs == null ? null
                        : service.Translate<SmartCheckV20200825.JobConfigType[]>(value.JobConfigs.ToArray()),

                      JobConfigTriggerMap = value.JobConfigTriggerMaps == null ? null
                        : service.Translate<SmartCheckV20200825.JobConfigTriggerMapType[]>(value.JobConfigTriggerMaps.ToArray()),

                      JobConfigValidatorMap = value.JobConfigValidatorMaps == null ? null
                        : service.Translate<SmartCheckV20200825.JobConfigValidatorMapType[]>(value.JobConfigValidatorMaps.ToArray()),

                      MeasurementConfig = value.MeasurementConfigs == null ? null
                        : service.Translate<SmartCheckV20200825.MeasurementConfigType[]>(value.MeasurementConfigs.ToArray()),

                      MeasuringPoint = value.MeasuringPoints == null ? null
                        : service.Translate<SmartCheckV20200825.MeasuringPointType[]>(value.MeasuringPoints.ToArray()),

                      OutputConfig = value.OutputConfigs == null ? null
                        : service.Translate<SmartCheckV20200825.OutputConfigType[]>(value.OutputConfigs.ToArray()),

                      LogicalInputChannel = value.LogicalInputChannels == null ? null
                        : service.Translate<SmartCheckV20200825.LogicalInputChannelType[]>(value.LogicalInputChannels.ToArray()),

                      LogicalInputChannelType = value.LogicalInputChannelTypes == null ? null
                        : service.Translate<SmartCheckV20200825.LogicalInputChannelTypeType[]>(value.LogicalInputChannelTypes.ToArray()),

                      Sensor = value.Sensors == null ? null
                        : service.Translate<SmartCheckV20200825.SensorType[]>(value.Sensors.ToArray()),

                      TemplateCharacteristicValueConfigMap = value.TemplateCharacteristicValueConfigMaps == null ? null
                        : service.Translate<SmartCheckV20200825.TemplateCharacteristicValueConfigMapType[]>(value.TemplateCharacteristicValueConfigMaps.ToArray()),

                      Trigger = value.Triggers == null ? null
                        : service.Translate<SmartCheckV20200825.TriggerType[]>(value.Triggers.ToArray()),

                      Validator = value.Validators == null ? null
                        : service.Translate<SmartCheckV20200825.ValidatorType[]>(value.Validators.ToArray()),

                      ExternalDevice = value.ExternalDevices == null ? null
                        : service.Translate<SmartCheckV20200825.ExternalDeviceType[]>(value.ExternalDevices.ToArray()),

                      ExternalOutput = value.ExternalOutput == null ? null
                        : service.Translate<SmartCheckV20200825.ExternalOutputType[]>(value.ExternalOutput.ToArray()),

                      ExternalSource = value.ExternalSources == null ? null
                        : service.Translate<SmartCheckV20200825.ExternalSourceType[]>(value.ExternalSources.ToArray()),
                  };

                // This is reached only when all nineteen properties were assigned without an
                // exception. The result can still hold null arrays wherever the business entity
                // had null collections.
                return service_;
            }
            catch (Exception exception)
            {
                // Any exception, including one thrown by a nested Translate call, becomes a
                // CommunicationTranslatorException that keeps the original as its inner exception.
                // Formatting a Type prints its full name, so the message reads "Cannot translate
                // ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType".
                // A nested exception that is already a CommunicationTranslatorException is wrapped
                // again, adding one more layer.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhConfigurationReadWriteType)), exception);
            }
        }

        /// <summary>
        /// Translates the service entity into a business entity with entity translator help.
        /// </summary>
        /// <param name="service">Nullable entity translator, which may contain mapping dictionaries/rules.</param>
        /// <param name="value">Entity to translate</param>
        /// <returns>Translated entity in case of success. In case of error an exception will be thrown.</returns>
        protected override NhConfigurationReadWriteType ServiceToBusiness
          (IEntityTranslatorService service, SmartCheckV20200825.ConfigurationReadType value)
        {
            // As in the opposite direction, the try covers the whole initializer. A null service,
            // a null value or a failing nested translation all end in the same wrapped exception.
            try
            {
                // A non-null service array is passed to service.Translate as the business array
                // type, and the result is copied into a new List with ToList. A null array is
                // replaced by a fresh empty list of the element type. Every collection on a
                // returned business entity is therefore non-null, because ToList never returns
                // null and throws if Translate returned null. A round trip is not symmetric. For
                // example, a null Sensor array becomes an empty Sensors list, which
                // BusinessToService later passes to Translate as an empty array instead of leaving
                // the field null.
                NhConfigurationReadWriteType business =
                  new NhConfigurationReadWriteType
                  {
                      CharacteristicValueConfigs = (value.CharacteristicValueConfig != null)
                        ? service.Translate<BusinessEntities.NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList()
                        : new List<BusinessEntities.NhCharacteristicValueConfig>(),

                      CharacteristicValueConfigCharacteristicValueConfigMaps =
                        (value.CharacteristicValueConfigCharacteristicValueConfigMap != null)
                        ? service.Translate<BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList()
                        : new List<BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap>(),

                      CharacteristicValueConfigMeasurementConfigMaps =
                        (value.CharacteristicValueConfigMeasurementConfigMap != null)
                        ? service.Translate<BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList()
                        : new List<BusinessEntities.NhCharacteristicValueConfigMeasurementConfigMap>(),

                      InputConfigs = (value.InputConfig != null)
                        ? service.Translate<BusinessEntities.NhInputConfig[]>(value.InputConfig).ToList()
                        : new List<BusinessEntities.NhInputConfig>(),

                      JobConfigs = (value.JobConfig != null)
                        ? service.Translate<BusinessEntities.NhJobConfig[]>(value.JobConfig).ToList()
                        : new List<BusinessEntities.NhJobConfig>(),

                      JobConfigTriggerMaps = (value.JobConfigTriggerMap != null)
                        ? service.Translate<BusinessEntities.NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList()
                        : new List<BusinessEntities.NhJobConfigTriggerMap>(),

                      JobConfigValidatorMaps = (value.JobConfigValidatorMap != null)
                        ? service.Translate<BusinessEntities.NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList()
                        : new List<BusinessEntities.NhJobConfigValidatorMap>(),

                      MeasurementConfigs = (value.MeasurementConfig != null)
                        ? service.Translate<BusinessEntities.NhMeasurementConfig[]>(value.MeasurementConfig).ToList()
                        : new List<BusinessEntities.NhMeasurementConfig>(),

                      MeasuringPoints = (value.MeasuringPoint != null)
                        ? service.Translate<BusinessEntities.NhMeasuringPoint[]>(value.MeasuringPoint).ToList()
                        : new List<BusinessEntities.NhMeasuringPoint>(),

                      OutputConfigs = (value.OutputConfig != null)
                        ? service.Translate<BusinessEntities.NhOutputConfig[]>(value.OutputConfig).ToList()
                        : new List<BusinessEntities.NhOutputConfig>(),

                      LogicalInputChannels = (value.LogicalInputChannel != null)
                        ? service.Translate<BusinessEntities.NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList()
                        : new List<BusinessEntities.NhLogicalInputChannel>(),

                      LogicalInputChannelTypes = (value.LogicalInputChannelType != null)
                        ? service.Translate<BusinessEntities.NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList()
                        : new List<BusinessEntities.NhLogicalInputChannelType>(),

                      Sensors = (value.Sensor != null)
                        ? service.Translate<BusinessEntities.NhSensor[]>(value.Sensor).ToList()
                        : new List<BusinessEntities.NhSensor>(),

                      TemplateCharacteristicValueConfigMaps = (value.TemplateCharacteristicValueConfigMap != null)
                        ? service.Translate<BusinessEntities.NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList()
                        : new List<BusinessEntities.NhTemplateCharacteristicValueConfigMap>(),

                      Triggers = (value.Trigger != null)
                        ? service.Translate<BusinessEntities.NhTrigger[]>(value.Trigger).ToList()
                        : new List<BusinessEntities.NhTrigger>(),

                      Validators = (value.Validator != null)
                        ? service.Translate<BusinessEntities.NhValidator[]>(value.Validator).ToList()
                        : new List<BusinessEntities.NhValidator>(),

                      ExternalDevices = (value.ExternalDevice != null)
                        ? service.Translate<BusinessEntities.NhExternalDevice[]>(value.ExternalDevice).ToList()
                        : new List<BusinessEntities.NhExternalDevice>(),

                      ExternalOutput = (value.ExternalOutput != null)
                        ? service.Translate<BusinessEntities.NhExternalOutput[]>(value.ExternalOutput).ToList()
                        : new List<BusinessEntities.NhExternalOutput>(),

                      ExternalSources = (value.ExternalSource != null)
                        ? service.Translate<BusinessEntities.NhExternalSource[]>(value.ExternalSource).ToList()
                        : new List<BusinessEntities.NhExternalSource>(),
                  };

                // All nineteen lists exist at this point, each either translated from the incoming
                // array or empty, so callers can enumerate them without null checks.
                return business;
            }
            catch (Exception exception)
            {
                // Mirrors the other catch. The message names the service-side
                // ConfigurationReadType as the source, the original exception stays as the inner
                // exception, and a nested CommunicationTranslatorException is wrapped once more.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20200825.ConfigurationReadType)), exception);
            }
        }
    }
}

/*
 * Converts a configuration snapshot between the business-side read/write type and the versioned
 * data-contract type, in both directions. Each direction builds a new target object and hands
 * every child collection to the supplied translator service, which converts the whole array at
 * once, so this class only handles the null checks and the conversions between lists and arrays.
 * The two directions treat absent collections differently: a null business collection becomes a
 * null contract array, while a null contract array becomes an empty business list. Any exception
 * raised while building the result is rewrapped, so callers see a single translator exception
 * type.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ReadWriteTypes =  ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using DataContractTypes =  ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Maps one business configuration to one contract configuration. Nested element types are not
    /// mapped here, because each nested collection is converted by whatever the passed service
    /// resolves for the array type asked for.
    /// </summary>
    public class NhConfigurationReadTranslator
      : EntityMapperTranslator<ReadWriteTypes.NhConfigurationReadWriteType, DataContractTypes.ConfigurationReadType>
    {
      /// <summary>
      /// Builds the outgoing contract object. Each business collection is copied with ToArray
      /// before translation, because the service is asked for array types on both sides. A null
      /// collection stays null rather than becoming an empty array, so the receiver can tell an
      /// absent collection from one that was sent empty. For example, if Sensors holds three items,
      /// a three-element array goes to the service and its SensorType[] result is assigned to
      /// Sensor. If Triggers is null, Trigger is left null and the service is not called for it.
      /// </summary>
      protected override DataContractTypes.ConfigurationReadType BusinessToService(IEntityTranslatorService service, ReadWriteTypes.NhConfigurationReadWriteType value)
      {
        // A null value or service, or a failure in any nested translation, ends up in the catch
        // below. No partial object is returned.
        try
        {
          // The initializer evaluates the properties in the order written, so the first failing
          // collection stops the rest from being translated. The business member ExternalOutput,
          // unlike its neighbours, keeps the same name on both sides.
          return new DataContractTypes.ConfigurationReadType()
          {
            CharacteristicValueConfig = (value.CharacteristicValueConfigs == null ? (DataContractTypes.CharacteristicValueConfigType[]) null : service.Translate<DataContractTypes.CharacteristicValueConfigType[]>(value.CharacteristicValueConfigs.ToArray())),
            CharacteristicValueConfigCharacteristicValueConfigMap = (value.CharacteristicValueConfigCharacteristicValueConfigMaps == null ? (DataContractTypes.CharacteristicValueConfigCharacteristicValueConfigMapType[]) null : service.Translate<DataContractTypes.CharacteristicValueConfigCharacteristicValueConfigMapType[]>(value.CharacteristicValueConfigCharacteristicValueConfigMaps.ToArray())),
            CharacteristicValueConfigMeasurementConfigMap = (value.CharacteristicValueConfigMeasurementConfigMaps == null ? (DataContractTypes.CharacteristicValueConfigMeasurementConfigMapType[]) null : service.Translate<DataContractTypes.CharacteristicValueConfigMeasurementConfigMapType[]>(value.CharacteristicValueConfigMeasurementConfigMaps.ToArray())),
            InputConfig = (value.InputConfigs == null ? (DataContractTypes.InputConfigType[]) null : service.Translate<DataContractTypes.InputConfigType[]>(value.InputConfigs.ToArray())),
            JobConfig = (value.JobConfigs == null ? (DataContractTypes.JobConfigType[]) null : service.Translate<DataContractTypes.JobConfigType[]>(value.JobConfigs.ToArray())),
            JobConfigTriggerMap = (value.JobConfigTriggerMaps == null ? (DataContractTypes.JobConfigTriggerMapType[]) null : service.Translate<DataContractTypes.JobConfigTriggerMapType[]>(value.JobConfigTriggerMaps.ToArray())),
            JobConfigValidatorMap = (value.JobConfigValidatorMaps == null ? (DataContractTypes.JobConfigValidatorMapType[]) null : service.Translate<DataContractTypes.JobConfigValidatorMapType[]>(value.JobConfigValidatorMaps.ToArray())),
            MeasurementConfig = (value.MeasurementConfigs == null ? (DataContractTypes.MeasurementConfigType[]) null : service.Translate<DataContractTypes.MeasurementConfigType[]>(value.MeasurementConfigs.ToArray())),
            MeasuringPoint = (value.MeasuringPoints == null ? (DataContractTypes.MeasuringPointType[]) null : service.Translate<DataContractTypes.MeasuringPointType[]>(value.MeasuringPoints.ToArray())),
            OutputConfig = (value.OutputConfigs == null ? (DataContractTypes.OutputConfigType[]) null : service.Translate<DataContractTypes.OutputConfigType[]>(value.OutputConfigs.ToArray())),
            LogicalInputChannel = (value.LogicalInputChannels == null ? (DataContractTypes.LogicalInputChannelType[]) null : service.Translate<DataContractTypes.LogicalInputChannelType[]>(value.LogicalInputChannels.ToArray())),
            LogicalInputChannelType = (value.LogicalInputChannelTypes == null ? (DataContractTypes.LogicalInputChannelTypeType[]) null : service.Translate<DataContractTypes.LogicalInputChannelTypeType[]>(value.LogicalInputChannelTypes.ToArray())),
            Sensor = (value.Sensors == null ? (DataContractTypes.SensorType[]) null : service.Translate<DataContractTypes.SensorType[]>(value.Sensors.ToArray())),
            TemplateCharacteristicValueConfigMap = (value.TemplateCharacteristicValueConfigMaps == null ? (DataContractTypes.TemplateCharacteristicValueConfigMapType[]) null : service.Translate<DataContractTypes.TemplateCharacteristicValueConfigMapType[]>(value.TemplateCharacteristicValueConfigMaps.ToArray())),
            Trigger = (value.Triggers == null ? (DataContractTypes.TriggerType[]) null : service.Translate<DataContractTypes.TriggerType[]>(value.Triggers.ToArray())),
            Validator = (value.Validators == null ? (DataContractTypes.ValidatorType[]) null : service.Translate<DataContractTypes.ValidatorType[]>(value.Validators.ToArray())),
            ExternalDevice = value.ExternalDevices == null ? null : service.Translate<DataContractTypes.ExternalDeviceType[]>(value.ExternalDevices.ToArray()),
            ExternalOutput = value.ExternalOutput == null ? null : service.Translate<DataContractTypes.ExternalOutputType[]>(value.ExternalOutput.ToArray()),
            ExternalSource = value.ExternalSources == null ? null : service.Translate<DataContractTypes.ExternalSourceType[]>(value.ExternalSources.ToArray())
            };
        }
        catch (Exception ex)
        {
          // The message names the source business type. The original exception is kept as the
          // inner exception, so the real cause, such as the nested element that failed, is not
          // lost.
          throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(ReadWriteTypes.NhConfigurationReadWriteType)), ex);
        }
      }

      /// <summary>
      /// Builds the business object from an incoming contract. Unlike the opposite direction, a
      /// missing array is replaced by a new empty list, so every collection on the result is
      /// non-null. Callers can then enumerate or add to the collections without null checks. A
      /// round trip is therefore not exact: a null business collection goes out as a null array and
      /// comes back as an empty list.
      /// </summary>
      protected override ReadWriteTypes.NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, DataContractTypes.ConfigurationReadType value)
      {
        // Errors from the null value itself, from the service, or from ToList are all caught
        // together and rewrapped below.
        try
        {
          // Each non-null array is translated to a business array and then wrapped in a List by
          // ToList, so the result owns a list it can change. For example, a contract with a
          // two-element Validator array and a null Trigger gives a result where Validators holds
          // the service's translated items and Triggers is an empty list.
          return new ReadWriteTypes.NhConfigurationReadWriteType()
          {
            CharacteristicValueConfigs = value.CharacteristicValueConfig != null ? service.Translate<NhCharacteristicValueConfig[]>(value.CharacteristicValueConfig).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfig>(),
            CharacteristicValueConfigCharacteristicValueConfigMaps = value.CharacteristicValueConfigCharacteristicValueConfigMap != null ? service.Translate<NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(value.CharacteristicValueConfigCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
            CharacteristicValueConfigMeasurementConfigMaps = value.CharacteristicValueConfigMeasurementConfigMap != null ? service.Translate<NhCharacteristicValueConfigMeasurementConfigMap[]>(value.CharacteristicValueConfigMeasurementConfigMap).ToList() : new System.Collections.Generic.List<NhCharacteristicValueConfigMeasurementConfigMap>(),
            InputConfigs = value.InputConfig != null ? service.Translate<NhInputConfig[]>(value.InputConfig).ToList() : new System.Collections.Generic.List<NhInputConfig>(),
            JobConfigs = value.JobConfig != null ? service.Translate<NhJobConfig[]>(value.JobConfig).ToList() : new System.Collections.Generic.List<NhJobConfig>(),
            JobConfigTriggerMaps = value.JobConfigTriggerMap != null ? service.Translate<NhJobConfigTriggerMap[]>(value.JobConfigTriggerMap).ToList() : new System.Collections.Generic.List<NhJobConfigTriggerMap>(),
            JobConfigValidatorMaps = value.JobConfigValidatorMap != null ? service.Translate<NhJobConfigValidatorMap[]>(value.JobConfigValidatorMap).ToList() : new System.Collections.Generic.List<NhJobConfigValidatorMap>(),
            MeasurementConfigs = value.MeasurementConfig != null ? service.Translate<NhMeasurementConfig[]>(value.MeasurementConfig).ToList() : new System.Collections.Generic.List<NhMeasurementConfig>(),
            MeasuringPoints = value.MeasuringPoint != null ? service.Translate<NhMeasuringPoint[]>(value.MeasuringPoint).ToList() : new System.Collections.Generic.List<NhMeasuringPoint>(),
            OutputConfigs = value.OutputConfig != null ? service.Translate<NhOutputConfig[]>(value.OutputConfig).ToList() : new System.Collections.Generic.List<NhOutputConfig>(),
            LogicalInputChannels = value.LogicalInputChannel != null ? service.Translate<NhLogicalInputChannel[]>(value.LogicalInputChannel).ToList() : new System.Collections.Generic.List<NhLogicalInputChannel>(),
            LogicalInputChannelTypes = value.LogicalInputChannelType != null ? service.Translate<NhLogicalInputChannelType[]>(value.LogicalInputChannelType).ToList() : new System.Collections.Generic.List<NhLogicalInputChannelType>(),
            Sensors = value.Sensor != null ? service.Translate<NhSensor[]>(value.Sensor).ToList() : new System.Collections.Generic.List<NhSensor>(),
            TemplateCharacteristicValueConfigMaps = value.TemplateCharacteristicValueConfigMap != null ? service.Translate<NhTemplateCharacteristicValueConfigMap[]>(value.TemplateCharacteristicValueConfigMap).ToList() : new System.Collections.Generic.List<NhTemplateCharacteristicValueConfigMap>(),
            Triggers = value.Trigger != null ? service.Translate<NhTrigger[]>(value.Trigger).ToList() : new System.Collections.Generic.List<NhTrigger>(),
            Validators = value.Validator != null? service.Translate<NhValidator[]>(value.Validator).ToList() : new System.Collections.Generic.List<NhValidator>(),
            ExternalDevices = (value.ExternalDevice != null? service.Translate<NhExternalDevice[]>(value.ExternalDevice).ToList() : new System.Collections.Generic.List<NhExternalDevice>()),
            ExternalOutput = (value.ExternalOutput != null ? service.Translate<NhExternalOutput[]>(value.ExternalOutput).ToList() : new System.Collections.Generic.List<NhExternalOutput>()),
            ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<NhExternalSource>(),
          };
        }
        catch (Exception ex)
        {
          // The message names the contract type that failed to convert, which matches the
          // convention of the other direction where the source type is named.
          throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(DataContractTypes.ConfigurationReadType)), ex);
        }
      }
    }
}

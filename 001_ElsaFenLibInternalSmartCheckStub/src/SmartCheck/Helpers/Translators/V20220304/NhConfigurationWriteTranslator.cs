/*
 * Converts a complete configuration between the business form NhConfigurationReadWriteType, where
 * each of its twenty parts is a collection, and the service XML form ConfigurationWriteType, where
 * each part is an array. Neither method converts elements itself. Each part is handed as a whole
 * array to the IEntityTranslatorService passed in, and the result is stored on the matching member
 * of a new object. The two directions treat a missing part differently: null on the business side
 * becomes null in the XML, but null in the XML becomes an empty list. Neither method keeps state
 * between calls.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    using System;
    using System.Linq;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The XML/Business translator for wcf.
    /// </summary>
    public class NhConfigurationWriteTranslator : EntityMapperTranslator<NhConfigurationReadWriteType, ConfigurationWriteType>
    {
        /// <summary>
        /// Translate a business object to a xml type.
        /// </summary>
        /// <param name="service">The service provider for retrieving other translators.</param>
        /// <param name="value">The NH configuration to write.</param>
        /// <returns>The XML object.</returns>
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhConfigurationReadWriteType value)
        {
            // The try covers the whole initializer, so any failure reaches the single catch below.
            // That includes a failure in any of the twenty nested translations, or a null value,
            // which fails on its first member read. Object initializer assignments run in the
            // order written, so the parts are translated from Bearings down to ExternalSources.
            // The first failure stops the remaining ones from being attempted.
            try
            {
                // Every member follows one pattern. A null business collection gives a null array,
                // without calling the service. A non-null one is copied into a new array with
                // ToArray, so the service never sees the business collection itself, and that
                // array is translated as a whole. An empty collection is not null, so it still
                // goes through the service. For example, Sensors = null gives Sensor = null
                // without a call, but a Sensors list with zero items is passed to
                // Translate<SensorType[]> as an empty array.
                var constructed = new ConfigurationWriteType
                                      {
                                          BearingCache =
                                              value.Bearings == null
                                                  ? null :
                                                    service.Translate<BearingCacheType[]>(
                                                        value.Bearings.ToArray()),
                                          CharacteristicValueConfig =
                                              value.CharacteristicValueConfigs == null
                                                  ? null
                                                  : service.Translate<CharacteristicValueConfigType[]>(
                                                      value.CharacteristicValueConfigs.ToArray()),
                                          CharacteristicValueConfigCharacteristicValueConfigMap =
                                              value.CharacteristicValueConfigCharacteristicValueConfigMaps
                                              == null
                                                  ? null
                                                  :
                                                service.Translate<
                                                        CharacteristicValueConfigCharacteristicValueConfigMapType[]>(
                                                    value.CharacteristicValueConfigCharacteristicValueConfigMaps
                                                         .ToArray()),
                                          CharacteristicValueConfigMeasurementConfigMap =
                                              value.CharacteristicValueConfigMeasurementConfigMaps == null
                                                  ? null
                                                  :
                                                service.Translate<
                                                        CharacteristicValueConfigMeasurementConfigMapType[]>(
                                                    value.CharacteristicValueConfigMeasurementConfigMaps
                                                         .ToArray()),
                                          InputConfig =
                                              value.InputConfigs == null
                                                  ? null : service.Translate<InputConfigType[]>(
                                                      value.InputConfigs.ToArray()),
                                          JobConfig =
                                              value.JobConfigs == null
                                                  ? null : service.Translate<JobConfigType[]>(
                                                      value.JobConfigs.ToArray()),
                                          JobConfigTriggerMap =
                                              value.JobConfigTriggerMaps == null
                                                  ? null
                                                  : service.Translate<JobConfigTriggerMapType[]>(
                                                      value.JobConfigTriggerMaps.ToArray()),
                                          JobConfigValidatorMap =
                                              value.JobConfigValidatorMaps == null
                                                  ? null
                                                  : service.Translate<JobConfigValidatorMapType[]>(
                                                      value.JobConfigValidatorMaps.ToArray()),
                                          MeasurementConfig =
                                              value.MeasurementConfigs == null
                                                  ? null
                                                  : service.Translate<MeasurementConfigType[]>(
                                                      value.MeasurementConfigs.ToArray()),
                                          MeasuringPoint =
                                              value.MeasuringPoints == null
                                                  ? null
                                                  : service.Translate<MeasuringPointType[]>(
                                                      value.MeasuringPoints.ToArray()),
                                          OutputConfig =
                                              value.OutputConfigs == null
                                                  ? null
                                                  : service.Translate<OutputConfigType[]>(
                                                      value.OutputConfigs.ToArray()),
                                          LogicalInputChannel =
                                              value.LogicalInputChannels == null
                                                  ? null
                                                  :
                                                service.Translate<LogicalInputChannelType[]>(
                                                    value.LogicalInputChannels.ToArray()),
                                          LogicalInputChannelType =
                                              value.LogicalInputChannelTypes == null
                                                  ? null
                                                  : service.Translate<
                                                      LogicalInputChannelTypeType[]>(
                                                      value.LogicalInputChannelTypes.ToArray()),
                                          Sensor =
                                              value.Sensors == null
                                                  ? null : service.Translate<SensorType[]>(
                                                      value.Sensors.ToArray()),
                                          TemplateCharacteristicValueConfigMap =
                                              value.TemplateCharacteristicValueConfigMaps == null
                                                  ? null
                                                  :
                                                service.Translate<
                                                        TemplateCharacteristicValueConfigMapType[]>(
                                                    value.TemplateCharacteristicValueConfigMaps
                                                         .ToArray()),
                                          Trigger =
                                              value.Triggers == null
                                                  ? null : service.Translate<TriggerType[]>(
                                                      value.Triggers.ToArray()),
                                          Validator =
                                              value.Validators == null
                                                  ? null : service.Translate<ValidatorType[]>(
                                                      value.Validators.ToArray()),
                                          ExternalDevice =
                                              value.ExternalDevices == null
                                                  ? null
                                                  : service.Translate<ExternalDeviceType[]>(
                                                      value.ExternalDevices.ToArray()),
                                          ExternalOutput =
                                              value.ExternalOutput == null
                                                  ? null
                                                  : service.Translate<ExternalOutputType[]>(
                                                      value.ExternalOutput.ToArray()),
                                          ExternalSource =
                                              value.ExternalSources == null
                                                  ? null
                                                  : service.Translate<ExternalSourceType[]>(
                                                      value.ExternalSources.ToArray())
                                      };
                // The object is returned only after all twenty assignments have succeeded, so a
                // caller never receives a partly filled ConfigurationWriteType. Its members are
                // null exactly where the business collection was null.
                return constructed;
            }
            catch (Exception ex)
            {
                // Any exception, whatever its type, is replaced by a
                // CommunicationTranslatorException that keeps the original as its inner exception.
                // A caller therefore sees only this type from here and has to read InnerException
                // to learn which nested translation or null access failed. A nested translator
                // that itself throws CommunicationTranslatorException is wrapped again, so the
                // chain can have several levels. string.Format writes the Type's full name, giving
                // "Cannot translate
                // ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhConfigurationReadWriteType".
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhConfigurationReadWriteType)),
                    ex);
            }
        }

        /// <summary>
        /// Translate a xml type to a business object.
        /// </summary>
        /// <param name="service">The service provider for retrieving other translators.</param>
        /// <param name="value">The xml object.</param>
        /// <returns>The business object.</returns>
        protected override NhConfigurationReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            // As in the outward direction, one try covers the whole initializer and the members
            // are translated in the order written. A null value fails on reading BearingCache, the
            // first member, and is wrapped like any other failure.
            try
            {
                // Here a null array does not stay null. It becomes a new, empty List of the
                // business element type. A non-null array is translated as a whole and turned into
                // a List with ToList. ToList never returns null, so every collection on the result
                // is non-null once the method returns. This makes the round trip uneven: Triggers
                // = null goes out as Trigger = null and comes back as an empty Triggers list, not
                // null. If the service returned null for an array, ToList would throw
                // ArgumentNullException, which the catch below wraps.
                var constructed = new NhConfigurationReadWriteType
                                      {
                                          Bearings =
                                              value.BearingCache != null
                                                  ? service.Translate<NhBearing[]>(value.BearingCache)
                                                           .ToList()
                                                  : new System.Collections.Generic.List<NhBearing>(),
                                          CharacteristicValueConfigs =
                                              value.CharacteristicValueConfig != null
                                                  ? service.Translate<NhCharacteristicValueConfig[]>(
                                                      value.CharacteristicValueConfig).ToList()
                                                  :
                                              new System.Collections.Generic.List<NhCharacteristicValueConfig>(),
                                          CharacteristicValueConfigCharacteristicValueConfigMaps =
                                              value.CharacteristicValueConfigCharacteristicValueConfigMap
                                              != null
                                                  ? service.Translate<
                                                        NhCharacteristicValueConfigCharacteristicValueConfigMap[]>(
                                                        value
                                                            .CharacteristicValueConfigCharacteristicValueConfigMap)
                                                           .ToList()
                                                  :
                                              new System.Collections.Generic.List<NhCharacteristicValueConfigCharacteristicValueConfigMap>(),
                                          CharacteristicValueConfigMeasurementConfigMaps =
                                              value.CharacteristicValueConfigMeasurementConfigMap != null
                                                  ? service.Translate<
                                                        NhCharacteristicValueConfigMeasurementConfigMap[]>(
                                                        value.CharacteristicValueConfigMeasurementConfigMap)
                                                           .ToList()
                                                  :
                                              new System.Collections.Generic.List<NhCharacteristicValueConfigMeasurementConfigMap>(),
                                          InputConfigs =
                                              value.InputConfig != null
                                                  ? service.Translate<NhInputConfig[]>(value.InputConfig)
                                                           .ToList()
                                                  : new System.Collections.Generic.List<NhInputConfig>(),
                                          JobConfigs =
                                              value.JobConfig != null
                                                  ? service.Translate<NhJobConfig[]>(value.JobConfig)
                                                           .ToList()
                                                  : new System.Collections.Generic.List<NhJobConfig>(),
                                          JobConfigTriggerMaps =
                                              value.JobConfigTriggerMap != null
                                                  ? service.Translate<NhJobConfigTriggerMap[]>(
                                                      value.JobConfigTriggerMap).ToList()
                                                  :
                                              new System.Collections.Generic.List<NhJobConfigTriggerMap>(),
                                          JobConfigValidatorMaps =
                                              value.JobConfigValidatorMap != null
                                                  ? service.Translate<NhJobConfigValidatorMap[]>(
                                                      value.JobConfigValidatorMap).ToList()
                                                  :
                                              new System.Collections.Generic.List<NhJobConfigValidatorMap>(),
                                          MeasurementConfigs =
                                              value.MeasurementConfig != null
                                                  ? service.Translate<NhMeasurementConfig[]>(
                                                      value.MeasurementConfig).ToList()
                                                  :
                                              new System.Collections.Generic.List<NhMeasurementConfig>(),
                                          MeasuringPoints =
                                              value.MeasuringPoint != null
                                                  ? service.Translate<NhMeasuringPoint[]>(
                                                      value.MeasuringPoint).ToList()
                                                  :
                                              new System.Collections.Generic.List<NhMeasuringPoint>(),
                                          OutputConfigs =
                                              value.OutputConfig != null
                                                  ? service.Translate<NhOutputConfig[]>(
                                                      value.OutputConfig).ToList()
                                                  :
                                              new System.Collections.Generic.List<NhOutputConfig>(),
                                          LogicalInputChannels =
                                              value.LogicalInputChannel != null
                                                  ? service.Translate<NhLogicalInputChannel[]>(
                                                      value.LogicalInputChannel).ToList()
                                                  :
                                              new System.Collections.Generic.List<NhLogicalInputChannel>(),
                                          LogicalInputChannelTypes =
                                              value.LogicalInputChannelType != null
                                                  ? service.Translate<NhLogicalInputChannelType[]>(
                                                      value.LogicalInputChannelType).ToList()
                                                  :
                                              new System.Collections.Generic.List<NhLogicalInputChannelType>(),
                                          Sensors =
                                              value.Sensor != null
                                                  ? service.Translate<NhSensor[]>(value.Sensor).ToList()
                                                  : new System.Collections.Generic.List<NhSensor>(),
                                          TemplateCharacteristicValueConfigMaps =
                                              value.TemplateCharacteristicValueConfigMap != null
                                                  ? service.Translate<NhTemplateCharacteristicValueConfigMap[]>(
                                                      value.TemplateCharacteristicValueConfigMap).ToList()
                                                  :
                                              new System.Collections.Generic.List<NhTemplateCharacteristicValueConfigMap>(),
                                          Triggers =
                                              value.Trigger != null
                                                  ? service.Translate<NhTrigger[]>(value.Trigger)
                                                           .ToList()
                                                  : new System.Collections.Generic.List<NhTrigger>(),
                                          Validators =
                                              value.Validator != null
                                                  ? service.Translate<NhValidator[]>(value.Validator)
                                                           .ToList()
                                                  : new System.Collections.Generic.List<NhValidator>(),
                                          ExternalDevices =
                                              value.ExternalDevice != null
                                                  ? service.Translate<NhExternalDevice[]>(
                                                      value.ExternalDevice).ToList()
                                                  :
                                              new System.Collections.Generic.List<NhExternalDevice>(),
                                          ExternalOutput =
                                              value.ExternalOutput != null
                                                  ? service.Translate<NhExternalOutput[]>(
                                                      value.ExternalOutput).ToList()
                                                  :
                                              new System.Collections.Generic.List<NhExternalOutput>(),
                                          ExternalSources =
                                              value.ExternalSource != null
                                                  ? service.Translate<NhExternalSource[]>(
                                                      value.ExternalSource).ToList()
                                                  : new System.Collections.Generic.List<NhExternalSource>()
                                      };
                // All twenty collections are set at this point, each either an empty list or a
                // list built by ToList, so readers of the result need no null checks on them.
                return constructed;
            }
            catch (Exception ex)
            {
                // The message names ConfigurationWriteType, the input of this direction, so the
                // type in the message shows which way the translation failed. The original
                // exception is kept as the inner exception.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ConfigurationWriteType)),
                    ex);
            }
        }
    }
}

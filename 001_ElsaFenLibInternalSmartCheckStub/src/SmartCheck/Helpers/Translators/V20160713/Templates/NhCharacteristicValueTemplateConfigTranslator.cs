/*
 * Converts a characteristic value template configuration between
 * NhCharacteristicValueTemplateConfig and CharacteristicValueTemplateConfigType. It carries the
 * same three parts as the base template configuration plus a measurement config, and each part is
 * handed to the translator service for the matching type on the other side. JobConfig and Machine
 * map null to null. CharacteristicValueConfig and MeasurementConfig are passed to
 * service.Translate as they are, so how a missing value of those two is handled rests with the
 * service. Failures are rethrown as CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhCharacteristicValueTemplateConfigTranslator : EntityMapperTranslator<NhCharacteristicValueTemplateConfig, CharacteristicValueTemplateConfigType>
    {
        protected override CharacteristicValueTemplateConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplateConfig value)
        {
            try
            {
                // The three shared parts are read through value cast to NhBaseTemplateConfig; only
                // MeasurementConfig, further down, is read from value directly.
                var baseConfig = (NhBaseTemplateConfig)value;
                // Builds the service object part by part; for example a config holding only
                // CharacteristicValueConfig and MeasurementConfig gives a result with those two
                // translated and JobConfig and Machine left null.
                return new CharacteristicValueTemplateConfigType
                                   {
                                       CharacteristicValueConfig =
                                           service
                                               .Translate
                                               <CharacteristicValueConfigType>
                                               (
                                                   baseConfig
                                                       .CharacteristicValueConfig),
                                       JobConfig =
                                           baseConfig.JobConfig == null
                                               ? null
                                               : service
                                                   .Translate<JobConfigType>(
                                                       baseConfig.JobConfig),
                                       Machine =
                                           baseConfig.Machine == null
                                               ? null
                                               : service
                                                   .Translate<MachineType>(
                                                       baseConfig.Machine),
                                       MeasurementConfig =
                                           service
                                               .Translate
                                               <MeasurementConfigType>(
                                                   value
                                                       .MeasurementConfig)
                                   };
            }
            catch (Exception ex)
            {
                // Any exception from the cast or from a nested translation is wrapped with a
                // message naming NhCharacteristicValueTemplateConfig and kept as the inner
                // exception.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhCharacteristicValueTemplateConfig)),
                    ex);
            }
        }

        /// <summary>
        /// In the reverse direction the business object is filled straight from the service
        /// object's properties, with no cast. The four parts are requested as
        /// NhCharacteristicValueConfig, NhJobConfig, NhMachine and NhMeasurementConfig.
        /// </summary>
        protected override NhCharacteristicValueTemplateConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateConfigType value)
        {
            try
            {
                // As in BusinessToService, only JobConfig and Machine are tested for null before
                // translation.
                return new NhCharacteristicValueTemplateConfig
                                   {
                                       CharacteristicValueConfig =
                                           service
                                               .Translate
                                               <NhCharacteristicValueConfig>
                                               (
                                                   value
                                                       .CharacteristicValueConfig),
                                       JobConfig =
                                           value.JobConfig == null
                                               ? null
                                               : service
                                                   .Translate<NhJobConfig>(
                                                       value.JobConfig),
                                       Machine =
                                           value.Machine == null
                                               ? null
                                               : service
                                                   .Translate<NhMachine>(
                                                       value.Machine),
                                       MeasurementConfig =
                                           service
                                               .Translate
                                               <NhMeasurementConfig>(
                                                   value
                                                       .MeasurementConfig)
                                   };
            }
            catch (Exception ex)
            {
                // The message names CharacteristicValueTemplateConfigType, the source type of this
                // direction.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(CharacteristicValueTemplateConfigType)),
                    ex);
            }
        }
    }
}

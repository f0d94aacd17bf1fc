/*
 * Converts a component template configuration between NhComponentTemplateConfig and
 * ComponentTemplateConfigType. It carries the same three parts as the base template configuration:
 * characteristic value config, job config and machine. Each part is handed to the translator
 * service for the matching type on the other side. JobConfig and Machine map null to null, while
 * CharacteristicValueConfig is always passed to service.Translate, whatever its value. Failures
 * are rethrown as CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhComponentTemplateConfigTranslator : EntityMapperTranslator<NhComponentTemplateConfig, ComponentTemplateConfigType>
    {
        protected override ComponentTemplateConfigType BusinessToService(IEntityTranslatorService service, NhComponentTemplateConfig value)
        {
            try
            {
                // The parts are read through value cast to NhBaseTemplateConfig, since all three
                // fields read here belong to the base configuration.
                var baseConfig = (NhBaseTemplateConfig)value;
                // For example a config with a CharacteristicValueConfig and a Machine but no
                // JobConfig gives a result with the first and last translated and JobConfig null.
                return new ComponentTemplateConfigType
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
                                                       baseConfig.Machine)
                                   };
            }
            catch (Exception ex)
            {
                // Exceptions from the cast or a nested translation are wrapped with a message
                // naming NhComponentTemplateConfig and kept as the inner exception.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhComponentTemplateConfig)),
                    ex);
            }
        }

        /// <summary>
        /// In the reverse direction the properties are set straight on the new
        /// NhComponentTemplateConfig, with no cast.
        /// </summary>
        protected override NhComponentTemplateConfig ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateConfigType value)
        {
            try
            {
                // Parts are requested as NhCharacteristicValueConfig, NhJobConfig and NhMachine;
                // as in the other direction, only JobConfig and Machine are tested for null first.
                return new NhComponentTemplateConfig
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
                                                       value.Machine)
                                   };
            }
            catch (Exception ex)
            {
                // The message names ComponentTemplateConfigType, the type being converted in this
                // direction.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(ComponentTemplateConfigType)),
                    ex);
            }
        }
    }
}

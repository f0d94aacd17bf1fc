/*
 * Converts a base template configuration between the business entity NhBaseTemplateConfig and the
 * service type BaseTemplateConfigType, in both directions. Each direction builds a new target
 * object. It hands the three nested parts, the characteristic value config, the job config and the
 * machine, to the shared translator service, asking for the matching type on the other side. A
 * part that is null stays null, so the output keeps the shape of the input. Any failure, including
 * one from a nested translation, is rethrown as a CommunicationTranslatorException that names the
 * source type and keeps the original exception as the inner one.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhBaseTemplateConfigTranslator : EntityMapperTranslator<NhBaseTemplateConfig, BaseTemplateConfigType>
    {
        /// <summary>
        /// Builds the service-side object from the business entity. value itself is dereferenced
        /// without a check, so a null value raises inside the try and ends in the catch below.
        /// </summary>
        protected override BaseTemplateConfigType BusinessToService(IEntityTranslatorService service, NhBaseTemplateConfig value)
        {
            try
            {
                // Each part is tested for null before translating, so service.Translate is only
                // called for parts that are present; for example a config with a Machine but no
                // JobConfig yields JobConfig null and a translated MachineType.
                return new BaseTemplateConfigType
                                   {
                                       CharacteristicValueConfig =
                                           value.CharacteristicValueConfig == null
                                               ? null
                                               : service
                                                   .Translate
                                                   <CharacteristicValueConfigType>
                                                   (
                                                       value
                                                           .CharacteristicValueConfig),
                                       JobConfig =
                                           value.JobConfig == null
                                               ? null
                                               : service
                                                   .Translate<JobConfigType>(
                                                       value
                                                           .JobConfig),
                                       Machine =
                                           value.Machine == null
                                               ? null
                                               : service
                                                   .Translate<MachineType>(
                                                       value
                                                           .Machine)
                                   };
            }
            catch (Exception ex)
            {
                // Wraps whatever failed, a null value or an exception from a nested Translate
                // call, with a message naming NhBaseTemplateConfig, so callers see one exception
                // type per failing level with the cause chained inside.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhBaseTemplateConfig)),
                    ex);
            }
        }

        /// <summary>
        /// Reads the three parts from the service object and asks the translator service for
        /// NhCharacteristicValueConfig, NhJobConfig and NhMachine, mapping null to null exactly as
        /// the other direction does.
        /// </summary>
        protected override NhBaseTemplateConfig ServiceToBusiness(IEntityTranslatorService service, BaseTemplateConfigType value)
        {
            try
            {
                return new NhBaseTemplateConfig
                                   {
                                       CharacteristicValueConfig =
                                           value.CharacteristicValueConfig
                                           == null
                                               ? null
                                               : service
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
                // Same wrapping as the other direction, but the message names
                // BaseTemplateConfigType, the type being converted here.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(BaseTemplateConfigType)),
                    ex);
            }
        }
    }
}

/*
 * Converts a base template configuration between the business entity and the service contract
 * type, in both directions, by handing each nested object to the shared translator service. Both
 * methods copy the same three members: CharacteristicValueConfig, JobConfig and Machine. Each
 * member is null-checked first, so a missing member stays null instead of being passed to
 * service.Translate. Any failure is rethrown as a CommunicationTranslatorException whose message
 * names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    public class NhBaseTemplateConfigTranslator
        : EntityMapperTranslator<
            NhBaseTemplateConfig,
            BaseTemplateConfigType
            >
    {
        /// <summary>
        /// Builds the contract object. Each nested member goes to service.Translate with the
        /// contract type it must become as the type argument.
        /// </summary>
        protected override BaseTemplateConfigType BusinessToService(
            IEntityTranslatorService service,
            NhBaseTemplateConfig value)
        {
            // The try spans the whole object initializer, so a failure in any nested translation,
            // or a null value argument, ends in the catch below.
            try
            {
                return new BaseTemplateConfigType
                {
                    CharacteristicValueConfig = (value.CharacteristicValueConfig == null) ? null : service.Translate<CharacteristicValueConfigType>(
                        value.CharacteristicValueConfig),
                    JobConfig = (value.JobConfig == null) ? null : service.Translate<JobConfigType>(
                        value.JobConfig),
                    Machine = (value.Machine == null) ? null : service.Translate<MachineType>(
                        value.Machine),
                };
            }
            catch (Exception exc)
            {
                // The caught exception is kept as the inner exception, so the cause of a nested
                // failure stays reachable after rewrapping.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhBaseTemplateConfig)}",
                    exc
                );
            }
        }
        /// <summary>
        /// Mirrors BusinessToService with the target types swapped to the business entities.
        /// Because the null guards are the same, a round trip keeps which members were null.
        /// </summary>
        protected override NhBaseTemplateConfig ServiceToBusiness(
            IEntityTranslatorService service,
            BaseTemplateConfigType value)
        {
            try
            {
                return new NhBaseTemplateConfig
                {
                    CharacteristicValueConfig = (value.CharacteristicValueConfig == null) ? null : service.Translate<NhCharacteristicValueConfig>(
                        value.CharacteristicValueConfig),
                    JobConfig = (value.JobConfig == null) ? null : service.Translate<NhJobConfig>(
                        value.JobConfig),
                    Machine = (value.Machine == null) ? null : service.Translate<NhMachine>(
                        value.Machine),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(BaseTemplateConfigType)}",
                    exc
                );
            }
        }
    }
}

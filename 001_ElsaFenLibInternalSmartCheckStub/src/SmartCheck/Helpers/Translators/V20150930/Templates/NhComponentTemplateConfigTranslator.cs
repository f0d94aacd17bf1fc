/*
 * Translates a component template configuration between the business entity and the contract type.
 * It carries the same three members as the base configuration. CharacteristicValueConfig is always
 * passed to service.Translate, while JobConfig and Machine are translated only when they are
 * non-null and are otherwise left null. Errors in either direction are rethrown as
 * CommunicationTranslatorException, with the original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    public class NhComponentTemplateConfigTranslator
        : EntityMapperTranslator<
            NhComponentTemplateConfig,
            ComponentTemplateConfigType
            >
    {
        /// <summary>
        /// Builds the contract form. Unlike the base configuration, CharacteristicValueConfig is
        /// not null-checked here.
        /// </summary>
        protected override ComponentTemplateConfigType BusinessToService(
            IEntityTranslatorService service,
            NhComponentTemplateConfig value)
        {
            try
            {
                return new ComponentTemplateConfigType
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(
                        value.CharacteristicValueConfig),
                    JobConfig = (value.JobConfig == null) ? null : service.Translate<JobConfigType>(
                        value.JobConfig),
                    Machine = (value.Machine == null) ? null : service.Translate<MachineType>(
                        value.Machine),
                };
            }
            catch (Exception exc)
            {
                // Message names the business type being converted.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhComponentTemplateConfig)}",
                    exc
                );
            }
        }
        /// <summary>
        /// Mirrors BusinessToService, with the same guards and the business entity types as
        /// targets.
        /// </summary>
        protected override NhComponentTemplateConfig ServiceToBusiness(
            IEntityTranslatorService service,
            ComponentTemplateConfigType value)
        {
            try
            {
                return new NhComponentTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(
                        value.CharacteristicValueConfig),
                    JobConfig = (value.JobConfig == null) ? null : service.Translate<NhJobConfig>(
                        value.JobConfig),
                    Machine = (value.Machine == null) ? null : service.Translate<NhMachine>(
                        value.Machine),
                };
            }
            catch (Exception exc)
            {
                // Rewraps failures of the reverse direction, naming the contract type.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ComponentTemplateConfigType)}",
                    exc
                );
            }
        }
    }
}

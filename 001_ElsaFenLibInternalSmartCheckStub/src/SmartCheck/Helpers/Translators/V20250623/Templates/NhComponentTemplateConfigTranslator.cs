/*
 * Converts a component template config between the business entity and the SmartCheck service
 * type, in both directions, by handing each of its three members to the translator service.
 * CharacteristicValueConfig is always passed on. JobConfig and Machine are optional: when one is
 * null it stays null on the other side and is not given to the service. Failures are rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using NhComponentTemplateConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplateConfig;
using SCComponentTemplateConfig = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.ComponentTemplateConfigType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    ///     Translates <see cref="NhComponentTemplateConfig" /> to/from
    ///     <see cref="SCComponentTemplateConfig" />
    /// </summary>
    public class NhComponentTemplateConfigTranslator : EntityMapperTranslator<NhComponentTemplateConfig, SCComponentTemplateConfig>
    {
        /// <inheritdoc />
        protected override SCComponentTemplateConfig BusinessToService(IEntityTranslatorService service, NhComponentTemplateConfig value)
        {
            try
            {
                // Because of the null checks, a config without job or machine data becomes one
                // with those members null. CharacteristicValueConfig has no such check and goes to
                // the service even when it is null.
                return new SCComponentTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<SmartCheckV20250623.CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<SmartCheckV20250623.JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<SmartCheckV20250623.MachineType>(value.Machine)
                };
            }
            catch (Exception ex)
            {
                // Keeps the original exception as the inner exception and names the business type
                // in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhComponentTemplateConfig)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhComponentTemplateConfig ServiceToBusiness(IEntityTranslatorService service, SCComponentTemplateConfig value)
        {
            try
            {
                // Uses the same null handling as the forward direction, so a null JobConfig or
                // Machine comes back from a round trip as null.
                return new NhComponentTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhMachine>(value.Machine)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCComponentTemplateConfig)}", ex);
            }
        }
    }
}

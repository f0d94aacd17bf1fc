/*
 * Converts the base template configuration, which holds three optional parts: the
 * characteristic-value config, the job config and the machine. Each part goes through the
 * translator service only when present, so a null part stays null and the service is never called
 * for it. The same rule holds in both directions, and any failure becomes a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
    /// <summary>
    /// Translator of NhBaseTemplateConfig
    /// </summary>
    public class NhBaseTemplateConfigTranslator : EntityMapperTranslator<NhBaseTemplateConfig, BaseTemplateConfigType>
    {
        /// <inheritdoc/>
        protected override BaseTemplateConfigType BusinessToService(IEntityTranslatorService service, NhBaseTemplateConfig value)
        {
            try
            {
                // Example: a config with only Machine set yields a service object whose
                // CharacteristicValueConfig and JobConfig are null and whose Machine is the
                // service's MachineType conversion.
                return new BaseTemplateConfigType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : 
                    service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBaseTemplateConfig)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhBaseTemplateConfig ServiceToBusiness(IEntityTranslatorService service, BaseTemplateConfigType value)
        {
            try
            {
                // The reverse mapping keeps the same null guards, so parts absent in the service
                // object come back as null business parts instead of whatever Translate would
                // return for null.
                return new NhBaseTemplateConfig
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null :
                    service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhMachine>(value.Machine)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BaseTemplateConfigType)}", ex);
            }
        }
    }
}

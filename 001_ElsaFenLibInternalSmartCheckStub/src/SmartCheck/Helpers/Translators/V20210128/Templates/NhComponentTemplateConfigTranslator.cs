/*
 * Converts a component template configuration between the business entity and the
 * SmartCheckV20210128 service type, in both directions. The characteristic value config is always
 * passed to the translator service. The job config and machine are translated only when present
 * and otherwise stay null on the target. An error from any nested translation is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhComponentTemplateConfigTranslator : EntityMapperTranslator<BusinessEntities.Details.Template.NhComponentTemplateConfig, SmartCheckV20210128.ComponentTemplateConfigType>
    {
        protected override SmartCheckV20210128.ComponentTemplateConfigType BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.Template.NhComponentTemplateConfig value)
        {
            try
            {
                return new SmartCheckV20210128.ComponentTemplateConfigType()
                {
                    CharacteristicValueConfig = service.Translate<SmartCheckV20210128.CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<SmartCheckV20210128.JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<SmartCheckV20210128.MachineType>(value.Machine)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.Template.NhComponentTemplateConfig)}", ex);
            }
        }

        protected override BusinessEntities.Details.Template.NhComponentTemplateConfig ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.ComponentTemplateConfigType value)
        {
            try
            {
                // Mirrors the outbound mapping. On the business side it uses the top-level
                // NhCharacteristicValueConfig, NhJobConfig and NhMachine types rather than types
                // under Details.Template.
                return new BusinessEntities.Details.Template.NhComponentTemplateConfig()
                {
                    CharacteristicValueConfig = service.Translate<BusinessEntities.NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<BusinessEntities.NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<BusinessEntities.NhMachine>(value.Machine),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210128.ComponentTemplateConfigType)}", ex);
            }
        }
    }
}

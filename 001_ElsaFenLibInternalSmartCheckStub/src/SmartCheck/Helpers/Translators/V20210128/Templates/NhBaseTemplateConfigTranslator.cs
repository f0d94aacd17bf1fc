/*
 * Converts the shared template configuration between NhBaseTemplateConfig and
 * BaseTemplateConfigType. Each of its three parts (CharacteristicValueConfig, JobConfig and
 * Machine) is optional. A null part stays null, and only a non-null part is passed to
 * service.Translate for the matching type on the other side. Both directions follow this pattern
 * and rethrow any failure as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhBaseTemplateConfigTranslator : EntityMapperTranslator<NhBaseTemplateConfig, BaseTemplateConfigType>
    {
        protected override BaseTemplateConfigType BusinessToService(IEntityTranslatorService service, NhBaseTemplateConfig value)
        {
            try
            {
                // Each part is tested before its call, so this method never asks the service to
                // translate null. Example: a config holding only a Machine yields null
                // CharacteristicValueConfig and JobConfig and one translated MachineType.
                return new BaseTemplateConfigType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBaseTemplateConfig)), ex);
            }
        }

        protected override NhBaseTemplateConfig ServiceToBusiness(IEntityTranslatorService service, BaseTemplateConfigType value)
        {
            try
            {
                // The target types carry the NhBusinessEntities.BusinessEntities prefix because
                // only the Details.Template namespace of that library is imported. The same null
                // test applies to each part.
                return new NhBaseTemplateConfig
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhMachine>(value.Machine),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BaseTemplateConfigType)), ex);
            }
        }
    }
}

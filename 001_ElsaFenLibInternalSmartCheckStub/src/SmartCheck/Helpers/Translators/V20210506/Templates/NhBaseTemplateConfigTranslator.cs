/*
 * Converts a base template configuration between the business entity and the service type. It is
 * made of an optional characteristic value config, job config and machine. Each part is checked
 * for null and only a present part is passed to the translator service, so missing parts stay null
 * in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    public class NhBaseTemplateConfigTranslator : EntityMapperTranslator<NhBaseTemplateConfig, BaseTemplateConfigType>
    {
        protected override BaseTemplateConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBaseTemplateConfig value)
        {
            try
            {
                // The null checks keep the service from being called with null. For example, a
                // config with only a Machine gives a service object whose
                // CharacteristicValueConfig and JobConfig are null and whose Machine is the
                // service's translation.
                return new BaseTemplateConfigType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine)
                };
            }
            catch (Exception ex)
            {
                // Exceptions that escape any of the three nested translations are rethrown here,
                // wrapped, naming the source type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBaseTemplateConfig)}", ex);
            }
        }

        protected override NhBaseTemplateConfig ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, BaseTemplateConfigType value)
        {
            try
            {
                return new NhBaseTemplateConfig
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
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

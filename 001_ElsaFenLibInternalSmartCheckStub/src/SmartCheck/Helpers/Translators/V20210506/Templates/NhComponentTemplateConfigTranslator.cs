/*
 * Converts a component template configuration between the business entity and the version 20210506
 * service type, in both directions. The characteristic-value config, job config and machine are
 * each delegated to the translator service. Every exception is wrapped in a
 * CommunicationTranslatorException that names the source type and keeps the original as its inner
 * exception.
 */
using System;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using v20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    public class NhComponentTemplateConfigTranslator : EntityMapperTranslator<NhComponentTemplateConfig, v20210506.ComponentTemplateConfigType>
    {
        protected override v20210506.ComponentTemplateConfigType BusinessToService(IEntityTranslatorService service, NhComponentTemplateConfig value)
        {
            try
            {
                // JobConfig and Machine are optional: a null source stays null and the service is
                // not called. CharacteristicValueConfig has no such guard and is always handed to
                // the service, even when it is null.
                return new v20210506.ComponentTemplateConfigType
                {
                    CharacteristicValueConfig = service.Translate<v20210506.CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<v20210506.JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<v20210506.MachineType>(value.Machine)
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, which shows that the business-to-service
                // direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhComponentTemplateConfig)), ex);
            }
        }

        protected override NhComponentTemplateConfig ServiceToBusiness(IEntityTranslatorService service, v20210506.ComponentTemplateConfigType value)
        {
            try
            {
                // Mirrors the business-to-service mapping with the same null rules, so an absent
                // job config or machine maps back to null without a service call.
                return new NhComponentTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhMachine>(value.Machine)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(v20210506.ComponentTemplateConfigType)), ex);
            }
        }
    }
}

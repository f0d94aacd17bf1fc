/*
 * Converts the base template configuration between its business entity and the V20181030 service
 * type. It holds three optional parts: characteristic value config, job config and machine. Each
 * part is translated through the shared service only when it is present. Both directions follow
 * the same shape, and any exception is rethrown as CommunicationTranslatorException naming the
 * type being read.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    public class NhBaseTemplateConfigTranslator : EntityMapperTranslator
        <NhBaseTemplateConfig, BaseTemplateConfigType>
    {
        protected override BaseTemplateConfigType BusinessToService(IEntityTranslatorService service, NhBaseTemplateConfig value)
        {
            try
            {
                // Each part is checked for null before translation, so a missing part stays null
                // on the other side and never reaches service.Translate. For example, a config
                // with only a Machine yields a service object whose CharacteristicValueConfig and
                // JobConfig are null.
                var returnValue = new BaseTemplateConfigType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null
                        ? null
                        : service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null
                        ? null
                        : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null
                        ? null
                        : service.Translate<MachineType>(value.Machine),
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBaseTemplateConfig)}", exception);
            }
        }

        protected override NhBaseTemplateConfig ServiceToBusiness(IEntityTranslatorService service, BaseTemplateConfigType value)
        {
            try
            {
                // The same null guards apply coming back, so a sparse service object produces an
                // equally sparse business entity.
                var returnValue = new NhBaseTemplateConfig
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null
                        ? null
                        : service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null
                        ? null
                        : service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null
                        ? null
                        : service.Translate<NhMachine>(value.Machine),
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BaseTemplateConfigType)}", exception);
            }
        }
    }
}

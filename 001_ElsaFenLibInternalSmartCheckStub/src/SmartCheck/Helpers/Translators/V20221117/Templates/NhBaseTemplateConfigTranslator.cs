/*
 * Translates the base template configuration between its business entity and the service type. It
 * holds three optional parts: characteristic value config, job config and machine. Each part is
 * sent to the translation service only when present. Failures in either direction are wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates
{
    /// <summary>
    /// IEntityTranslator from Business entity <see cref="NhBaseTemplateConfig"/> to Service <see cref="BaseTemplateConfigType"/>
    /// </summary>
    public class NhBaseTemplateConfigTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Template.NhBaseTemplateConfig, BaseTemplateConfigType>
    {
        #region IEntityTranslatorService Member

        protected override BaseTemplateConfigType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Template.NhBaseTemplateConfig value)
        {
            try
            {
                // Each part is null-checked first, so a missing part stays null and never reaches
                // the service. For example, a config with only Machine set yields a
                // BaseTemplateConfigType whose CharacteristicValueConfig and JobConfig are null
                // and whose Machine is the translated MachineType.
                return new BaseTemplateConfigType()
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhBaseTemplateConfig)}", ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.Template.NhBaseTemplateConfig ServiceToBusiness(IEntityTranslatorService service, BaseTemplateConfigType value)
        {
            try
            {
                // Same null guards in reverse, mapping each present part to its business type:
                // NhCharacteristicValueConfig, NhJobConfig or NhMachine.
                return new NhBusinessEntities.BusinessEntities.Details.Template.NhBaseTemplateConfig()
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhMachine>(value.Machine),
                };
            }
            catch (Exception ex)
            {
                // The message names BaseTemplateConfigType, the source of this direction, and the
                // original exception is kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BaseTemplateConfigType)}", ex);
            }
        }

        #endregion IEntityTranslatorService Member
    }
}

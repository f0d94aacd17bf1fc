/*
 * Translates the characteristic value template configuration between its business entity and the
 * service type. It carries the same three parts as the base template config plus a measurement
 * config, and each part is converted by the translation service. Failures in both directions are
 * wrapped in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates
{
    /// <summary>
    /// IEntityTranslator from Business entity <see cref="NhCharacteristicValueTemplateConfig"/> to Service <see cref="CharacteristicValueTemplateConfigType"/>
    /// </summary>
    public class NhCharacteristicValueTemplateConfigTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplateConfig, CharacteristicValueTemplateConfigType>
    {
        #region IEntityTranslatorService Member

        protected override CharacteristicValueTemplateConfigType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplateConfig value)
        {
            try
            {
                // CharacteristicValueConfig is handed to the service without a null check.
                // JobConfig, Machine and MeasurementConfig are translated only when non-null and
                // otherwise stay null. What a null characteristic value config turns into depends
                // on the service.
                return new CharacteristicValueTemplateConfigType()
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<MeasurementConfigType>(value.MeasurementConfig)
                };
            }
            catch (Exception ex)
            {
                // Wraps any failure, including one from a nested part, under a message naming
                // NhCharacteristicValueTemplateConfig.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplateConfig)}", ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplateConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateConfigType value)
        {
            try
            {
                // Reverse of BusinessToService with the same null handling: the characteristic
                // value config always goes to the service, and the other three parts go only when
                // present, mapped to NhJobConfig, NhMachine and NhMeasurementConfig.
                return new NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplateConfig()
                {
                    CharacteristicValueConfig = service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhMachine>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.NhMeasurementConfig>(value.MeasurementConfig)
                };
            }
            catch (Exception ex)
            {
                // The message names CharacteristicValueTemplateConfigType, so the failed direction
                // is visible.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueTemplateConfigType)}", ex);
            }
        }

        #endregion IEntityTranslatorService Member
    }
}

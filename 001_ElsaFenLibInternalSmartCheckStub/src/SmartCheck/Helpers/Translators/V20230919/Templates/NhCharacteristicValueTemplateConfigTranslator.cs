/*
 * Converts the characteristic-value template configuration, which adds a measurement config to the
 * parts of the base configuration. Job config, machine and measurement config are optional and are
 * passed to the translator service only when non-null. The characteristic-value config is passed
 * unconditionally. Both directions follow this pattern and wrap any failure in a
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
    /// Translator of NhCharacteristicValueTemplateConfig
    /// </summary>
    public class NhCharacteristicValueTemplateConfigTranslator : EntityMapperTranslator<NhCharacteristicValueTemplateConfig, CharacteristicValueTemplateConfigType>
    {
        /// <inheritdoc/>
        protected override CharacteristicValueTemplateConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplateConfig value)
        {
            try
            {
                // Unlike the other three parts, CharacteristicValueConfig has no null guard, so a
                // null value reaches Translate, and the service decides the result. Example: with
                // JobConfig and Machine null and MeasurementConfig set, the result holds two null
                // parts, a translated measurement config and the translated characteristic-value
                // config.
                return new CharacteristicValueTemplateConfigType
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null :
                    service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null :
                    service.Translate<MachineType>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null :
                    service.Translate<MeasurementConfigType>(value.MeasurementConfig)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueTemplateConfig)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhCharacteristicValueTemplateConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateConfigType value)
        {
            try
            {
                // The guards are the same in reverse, and only CharacteristicValueConfig is always
                // handed to the service.
                return new NhCharacteristicValueTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null :
                    service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null :
                    service.Translate<NhMachine>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null :
                    service.Translate<NhMeasurementConfig>(value.MeasurementConfig)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueTemplateConfigType)}", ex);
            }
        }
    }
}

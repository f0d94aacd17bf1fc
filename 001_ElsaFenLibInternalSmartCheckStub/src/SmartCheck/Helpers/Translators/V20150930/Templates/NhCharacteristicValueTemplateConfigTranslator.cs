/*
 * Translates a characteristic value template configuration between the business entity and the
 * contract type, in both directions. JobConfig and Machine are null-guarded in the same way as the
 * base configuration. CharacteristicValueConfig and MeasurementConfig are passed to
 * service.Translate unconditionally, so what happens to a null in those two is decided by the
 * translator service. Errors are wrapped in CommunicationTranslatorException, with the source type
 * in the message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    public class NhCharacteristicValueTemplateConfigTranslator
        : EntityMapperTranslator<
            NhCharacteristicValueTemplateConfig,
            CharacteristicValueTemplateConfigType
            >
    {
        /// <summary>
        /// Produces the contract form with four members, one more than the base configuration:
        /// MeasurementConfig.
        /// </summary>
        protected override CharacteristicValueTemplateConfigType BusinessToService(
            IEntityTranslatorService service,
            NhCharacteristicValueTemplateConfig value)
        {
            try
            {
                // CharacteristicValueConfig and MeasurementConfig have no null check, unlike
                // JobConfig and Machine. A null reaches service.Translate as is.
                return new CharacteristicValueTemplateConfigType
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(
                        value.CharacteristicValueConfig),
                    JobConfig = (value.JobConfig == null) ? null : service.Translate<JobConfigType>(
                        value.JobConfig),
                    Machine = (value.Machine == null) ? null : service.Translate<MachineType>(
                        value.Machine),
                    MeasurementConfig = service.Translate<MeasurementConfigType>(
                        value.MeasurementConfig),
                };
            }
            catch (Exception exc)
            {
                // Rewraps any failure and keeps the original exception as the inner one.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacteristicValueTemplateConfig)}",
                    exc
                );
            }
        }
        /// <summary>
        /// Reverse direction with the same guard pattern, so the members that are checked for null
        /// are the same both ways.
        /// </summary>
        protected override NhCharacteristicValueTemplateConfig ServiceToBusiness(
            IEntityTranslatorService service,
            CharacteristicValueTemplateConfigType value)
        {
            try
            {
                return new NhCharacteristicValueTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(
                        value.CharacteristicValueConfig),
                    JobConfig = (value.JobConfig == null) ? null : service.Translate<NhJobConfig>(
                        value.JobConfig),
                    Machine = (value.Machine == null) ? null : service.Translate<NhMachine>(
                        value.Machine),
                    MeasurementConfig = service.Translate<NhMeasurementConfig>(
                        value.MeasurementConfig),
                };
            }
            catch (Exception exc)
            {
                // Names the contract type in the message, because it is the input of this
                // direction.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValueTemplateConfigType)}",
                    exc
                );
            }
        }
    }
}

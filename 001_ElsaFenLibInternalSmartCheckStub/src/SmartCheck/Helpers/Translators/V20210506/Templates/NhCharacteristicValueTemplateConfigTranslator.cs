/*
 * Converts a characteristic value template configuration between the business entity and the
 * service type. It carries the same three parts as the base template configuration plus a
 * measurement config. Job config, machine and measurement config are null-checked before being
 * passed to the translator service, while the characteristic value config is always passed, even
 * when null.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    public class NhCharacteristicValueTemplateConfigTranslator : EntityMapperTranslator<NhCharacteristicValueTemplateConfig, CharacteristicValueTemplateConfigType>
    {
        protected override CharacteristicValueTemplateConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhCharacteristicValueTemplateConfig value)
        {
            try
            {
                // Unlike the base template translator, CharacteristicValueConfig has no null
                // guard, so a null value goes to the service and the result depends on how the
                // service treats null. The other three parts stay null when absent.
                return new CharacteristicValueTemplateConfigType
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<MachineType>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<MeasurementConfigType>(value.MeasurementConfig)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueTemplateConfig)}", ex);
            }
        }

        protected override NhCharacteristicValueTemplateConfig ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, CharacteristicValueTemplateConfigType value)
        {
            try
            {
                // The reverse direction follows the same rule: only CharacteristicValueConfig is
                // translated unconditionally.
                return new NhCharacteristicValueTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null ? null : service.Translate<NhMachine>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhMeasurementConfig>(value.MeasurementConfig)
                };
            }
            catch (Exception ex)
            {
                // Any nested failure that escapes is rethrown with this service type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueTemplateConfigType)}", ex);
            }
        }
    }
}

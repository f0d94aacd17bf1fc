/*
 * Converts the characteristic value template configuration between its business entity and the
 * V20181030 service type. Besides the three parts of the base template config, it also carries a
 * measurement config. Each nested object is translated through the shared service. Job config,
 * machine and measurement config are null-checked, while the characteristic value config is always
 * passed to the service. Failures are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    public class NhCharacteristicValueTemplateConfigTranslator : EntityMapperTranslator
        <NhCharacteristicValueTemplateConfig, CharacteristicValueTemplateConfigType>
    {
        protected override CharacteristicValueTemplateConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplateConfig value)
        {
            try
            {
                // CharacteristicValueConfig has no null guard, so service.Translate decides what
                // happens when it is missing. The other three parts stay null when absent; for
                // example, an entity with no Machine gives a service object whose Machine is null.
                var returnValue = new CharacteristicValueTemplateConfigType
                {
                    CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null
                        ? null
                        : service.Translate<JobConfigType>(value.JobConfig),
                    Machine = value.Machine == null
                        ? null
                        : service.Translate<MachineType>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null
                        ? null
                        : service.Translate<MeasurementConfigType>(value.MeasurementConfig),
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueTemplateConfig)}", exception);
            }
        }

        protected override NhCharacteristicValueTemplateConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateConfigType value)
        {
            try
            {
                // The target types carry the full NhBusinessEntities.BusinessEntities prefix
                // because only the Details.Template namespace is imported here. The null guards,
                // and the unguarded characteristic value config, mirror the outgoing direction.
                var returnValue = new NhCharacteristicValueTemplateConfig
                {
                    CharacteristicValueConfig = service.Translate<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
                    JobConfig = value.JobConfig == null
                        ? null
                        : service.Translate<NhBusinessEntities.BusinessEntities.NhJobConfig>(value.JobConfig),
                    Machine = value.Machine == null
                        ? null
                        : service.Translate<NhBusinessEntities.BusinessEntities.NhMachine>(value.Machine),
                    MeasurementConfig = value.MeasurementConfig == null
                        ? null
                        : service.Translate<NhBusinessEntities.BusinessEntities.NhMeasurementConfig>(value.MeasurementConfig),
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueTemplateConfigType)}", exception);
            }
        }
    }
}

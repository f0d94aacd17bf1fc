/*
 * Maps the characteristic value template configuration between NhCharacteristicValueTemplateConfig
 * and CharacteristicValueTemplateConfigType. It carries the same three parts as the base template
 * config plus a MeasurementConfig, and every part is converted through the translator service.
 * JobConfig and Machine are treated as optional and left null when absent.
 * CharacteristicValueConfig and MeasurementConfig are passed to the service without a null check
 * in both directions. Exceptions are wrapped in a CommunicationTranslatorException naming the
 * source type.
 */
using System;

using NhCharacteristicValueTemplateConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplateConfig;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    public class NhCharacteristicValueTemplateConfigTranslator : EntityMapperTranslator<NhCharacteristicValueTemplateConfig, CharacteristicValueTemplateConfigType>
    {
        protected override CharacteristicValueTemplateConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplateConfig value)
        {
            try
            {
				// CharacteristicValueConfig and MeasurementConfig have no null check, so a null in
				// either reaches the service. Any exception the service raises ends up as the
				// inner exception of the wrapper below.
				return new CharacteristicValueTemplateConfigType
				{
					CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
					JobConfig = (value.JobConfig == null) ? null : service.Translate<JobConfigType>(value.JobConfig),
					Machine = (value.Machine == null) ? null : service.Translate<MachineType>(value.Machine),
					MeasurementConfig = service.Translate<MeasurementConfigType>(value.MeasurementConfig)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueTemplateConfig)), ex);
            }
        }

        protected override NhCharacteristicValueTemplateConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateConfigType value)
        {
            try
            {
				// The same null rules apply as in BusinessToService: only JobConfig and Machine
				// can be absent without the value reaching the service.
				return new NhCharacteristicValueTemplateConfig
				{
					CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
					JobConfig = value.JobConfig == null? null: service.Translate<NhJobConfig>(value.JobConfig),
					Machine = value.Machine == null? null: service.Translate<NhMachine>(value.Machine),
					MeasurementConfig = service.Translate<NhMeasurementConfig>(value.MeasurementConfig)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueTemplateConfigType)), ex);
            }
        }
    }
}

/*
 * Maps the base template configuration between NhBaseTemplateConfig and BaseTemplateConfigType.
 * Each of its three parts, CharacteristicValueConfig, JobConfig and Machine, is optional in both
 * directions. A null part stays null, and a present part is converted by the translator service
 * into the matching type. The aliases at the top bind the business type names to their specific
 * namespaces. Errors, including a null argument, come back as a CommunicationTranslatorException
 * with the source type in its message.
 */
using System;

using NhBaseTemplateConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhBaseTemplateConfig;
using NhCharacteristicValueConfig =  ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig;
using NhJobConfig =  ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig;
using NhMachine =  ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMachine;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    public class NhBaseTemplateConfigTranslator : EntityMapperTranslator<NhBaseTemplateConfig, BaseTemplateConfigType>
    {
        protected override BaseTemplateConfigType BusinessToService(IEntityTranslatorService service, NhBaseTemplateConfig value)
        {
            try
            {
				// Every part is null-guarded, so the service is never called for a missing part.
				// For example, a value with only Machine set yields a service object whose
				// CharacteristicValueConfig and JobConfig are null.
				return new BaseTemplateConfigType
				{
					CharacteristicValueConfig = (value.CharacteristicValueConfig == null) ? null : service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
					JobConfig = (value.JobConfig == null) ? null : service.Translate<JobConfigType>(value.JobConfig),
					Machine = (value.Machine == null) ? null : service.Translate<MachineType>(value.Machine)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBaseTemplateConfig)), ex);
            }
        }

        protected override NhBaseTemplateConfig ServiceToBusiness(IEntityTranslatorService service, BaseTemplateConfigType value)
        {
            try
            {
				return new NhBaseTemplateConfig
				{
					CharacteristicValueConfig = value.CharacteristicValueConfig == null? null: service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
					JobConfig = value.JobConfig == null? null: service.Translate<NhJobConfig>(value.JobConfig),
					Machine = value.Machine == null? null: service.Translate<NhMachine>(value.Machine)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BaseTemplateConfigType)), ex);
            }
        }
    }
}

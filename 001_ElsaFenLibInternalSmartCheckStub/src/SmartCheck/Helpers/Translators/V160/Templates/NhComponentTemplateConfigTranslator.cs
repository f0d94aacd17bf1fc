/*
 * Maps the component template configuration between NhComponentTemplateConfig and
 * ComponentTemplateConfigType. It has the same three parts as the base template configuration but
 * no measurement part. JobConfig and Machine stay null when absent, while
 * CharacteristicValueConfig is always handed to the translator service, even when it is null.
 * Failures are rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;

using NhComponentTemplateConfig = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplateConfig;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    public class NhComponentTemplateConfigTranslator : EntityMapperTranslator<NhComponentTemplateConfig, ComponentTemplateConfigType>
    {
        protected override ComponentTemplateConfigType BusinessToService(IEntityTranslatorService service, NhComponentTemplateConfig value)
        {
            try
            {
				// NhBaseTemplateConfigTranslator guards all three parts, but this mapping leaves
				// CharacteristicValueConfig unguarded. A null there goes straight to
				// service.Translate, and that call decides the outcome.
				return new ComponentTemplateConfigType
				{
					CharacteristicValueConfig = service.Translate<CharacteristicValueConfigType>(value.CharacteristicValueConfig),
					JobConfig = (value.JobConfig == null) ? null : service.Translate<JobConfigType>(value.JobConfig),
					Machine = (value.Machine == null) ? null : service.Translate<MachineType>(value.Machine)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhComponentTemplateConfig)), ex);
            }
        }

        protected override NhComponentTemplateConfig ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateConfigType value)
        {
            try
            {
				return new NhComponentTemplateConfig
				{
					CharacteristicValueConfig = service.Translate<NhCharacteristicValueConfig>(value.CharacteristicValueConfig),
					JobConfig = value.JobConfig == null? null: service.Translate<NhJobConfig>(value.JobConfig),
					Machine = value.Machine == null? null: service.Translate<NhMachine>(value.Machine)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ComponentTemplateConfigType)), ex);
            }
        }
    }
}

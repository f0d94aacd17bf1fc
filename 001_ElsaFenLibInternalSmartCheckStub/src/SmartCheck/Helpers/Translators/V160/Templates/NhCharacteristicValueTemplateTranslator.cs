/*
 * Translates a characteristic value template between NhCharacteristicValueTemplate and
 * CharacteristicValueTemplateType. The template consists of a default configuration plus a
 * TemplateOutput array. Both are delegated to the translator service without a null guard, so this
 * class only fixes which target types are requested. Any exception raised while building the
 * result is rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;

using NhCharacteristicValueTemplate =  ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplate;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    public class NhCharacteristicValueTemplateTranslator : EntityMapperTranslator<NhCharacteristicValueTemplate, CharacteristicValueTemplateType>
    {
        protected override CharacteristicValueTemplateType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplate value)
        {
            try
            {
				// DefaultConfig is requested as CharacteristicValueTemplateConfigType, the type
				// pair mapped by NhCharacteristicValueTemplateConfigTranslator, so the measurement
				// part is carried inside the default config.
				return new CharacteristicValueTemplateType
				{
					DefaultConfig = service.Translate<CharacteristicValueTemplateConfigType>(value.DefaultConfig),
					TemplateOutput = service.Translate<TemplateOutputType[]>(value.TemplateOutput),
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueTemplate)), ex);
            }
        }

        protected override NhCharacteristicValueTemplate ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateType value)
        {
            try
            {
				return new NhCharacteristicValueTemplate
				{
					DefaultConfig = service.Translate<NhCharacteristicValueTemplateConfig>(value.DefaultConfig),
					TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput),
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueTemplateType)), ex);
            }
        }
    }
}

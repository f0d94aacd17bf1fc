/*
 * Converts a characteristic value template between its business entity and the V20181030 service
 * type. The template consists of a default configuration plus an array of template outputs, and
 * both are handed to the translator service rather than mapped here. The default configuration is
 * therefore converted by whatever mapping the service holds for the template config pair.
 * Exceptions from either call are rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    public class NhCharacteristicValueTemplateTranslator : EntityMapperTranslator
        <NhCharacteristicValueTemplate, CharacteristicValueTemplateType>
    {
        protected override CharacteristicValueTemplateType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplate value)
        {
            try
            {
                // Neither DefaultConfig nor TemplateOutput is null-checked, so service.Translate
                // decides how a missing value is handled.
                var returnValue = new CharacteristicValueTemplateType
                {
                    DefaultConfig = service.Translate<CharacteristicValueTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<TemplateOutputType[]>(value.TemplateOutput),
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueTemplate)}", exception);
            }
        }

        protected override NhCharacteristicValueTemplate ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateType value)
        {
            try
            {
                // This is the reverse direction, with the same two delegated calls. An exception
                // passed back from either nested call is wrapped here, with this service type
                // named in the outer message.
                var returnValue = new NhCharacteristicValueTemplate
                {
                    DefaultConfig = service.Translate<NhCharacteristicValueTemplateConfig>(value.DefaultConfig),
                    TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput),
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueTemplateType)}", exception);
            }
        }
    }
}

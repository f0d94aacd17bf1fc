/*
 * Converts a characteristic-value template, made of a default configuration and an array of
 * template outputs, between business and service form. Both parts are delegated to the translator
 * service. The default configuration is requested as the same type pair that the
 * characteristic-value template config translator maps, and the output array is passed as a whole.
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
    /// Translator of NhCharacteristicValueTemplate
    /// </summary>
    public class NhCharacteristicValueTemplateTranslator : EntityMapperTranslator<NhCharacteristicValueTemplate, CharacteristicValueTemplateType>
    {
        /// <inheritdoc/>
        protected override CharacteristicValueTemplateType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplate value)
        {
            try
            {
                // Neither part is null-checked, so a null DefaultConfig or TemplateOutput goes
                // straight to Translate. Any exception is rethrown as a
                // CommunicationTranslatorException, with the original as the inner exception.
                return new CharacteristicValueTemplateType
                {
                    DefaultConfig = service.Translate<CharacteristicValueTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<TemplateOutputType[]>(value.TemplateOutput)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueTemplate)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhCharacteristicValueTemplate ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateType value)
        {
            try
            {
                // Mirrors BusinessToService, producing a business NhTemplateOutput array on this
                // side.
                return new NhCharacteristicValueTemplate
                {
                    DefaultConfig = service.Translate<NhCharacteristicValueTemplateConfig>(value.DefaultConfig),
                    TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueTemplateType)}", ex);
            }
        }
    }
}

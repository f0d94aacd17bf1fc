/*
 * Translates a characteristic value template, which is a default configuration plus an array of
 * template outputs, between business and contract form. Neither member is null-guarded; both go
 * straight to service.Translate. The outputs are requested as a whole array type,
 * TemplateOutputType[] or NhTemplateOutput[], so any per-element conversion happens behind that
 * single call. Failures become a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    public class NhCharacteristicValueTemplateTranslator
        : EntityMapperTranslator<
            NhCharacteristicValueTemplate,
            CharacteristicValueTemplateType
            >
    {
        /// <summary>
        /// Requests DefaultConfig as CharacteristicValueTemplateConfigType. That is the same type
        /// pair that NhCharacteristicValueTemplateConfigTranslator converts.
        /// </summary>
        protected override CharacteristicValueTemplateType BusinessToService(
            IEntityTranslatorService service,
            NhCharacteristicValueTemplate value)
        {
            try
            {
                return new CharacteristicValueTemplateType
                {
                    DefaultConfig = service.Translate<CharacteristicValueTemplateConfigType>(
                        value.DefaultConfig),
                    TemplateOutput = service.Translate<TemplateOutputType[]>(
                        value.TemplateOutput),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacteristicValueTemplate)}",
                    exc
                );
            }
        }
        /// <summary>
        /// Reverse direction. TemplateOutput is requested as NhTemplateOutput[], the element type
        /// that NhTemplateOutputTranslator produces.
        /// </summary>
        protected override NhCharacteristicValueTemplate ServiceToBusiness(
            IEntityTranslatorService service,
            CharacteristicValueTemplateType value)
        {
            try
            {
                return new NhCharacteristicValueTemplate
                {
                    DefaultConfig = service.Translate<NhCharacteristicValueTemplateConfig>(
                        value.DefaultConfig),
                    TemplateOutput = service.Translate< NhTemplateOutput[]>(
                        value.TemplateOutput),
                };
            }
            catch (Exception exc)
            {
                // Wraps the failure with the contract type name, keeping the cause as the inner
                // exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValueTemplateType)}",
                    exc
                );
            }
        }
    }
}

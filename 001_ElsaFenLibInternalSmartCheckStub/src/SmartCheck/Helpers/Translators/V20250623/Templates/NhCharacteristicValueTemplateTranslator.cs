/*
 * Converts a characteristic-value template between the business entity and the SmartCheck service
 * type, in both directions, by mapping only its default config and its template outputs. Both
 * members go to the injected translator service with the target type wanted, so the field-level
 * mapping is done by whatever translator the service uses for those types. Any failure is rethrown
 * as a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using NhCharacteristicValueTemplate = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplate;
using SCCharacteristicValueTemplate = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.CharacteristicValueTemplateType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    ///     Translates <see cref="NhCharacteristicValueTemplate" /> to/from
    ///     <see cref="SCCharacteristicValueTemplate" />
    /// </summary>
    public class NhCharacteristicValueTemplateTranslator : EntityMapperTranslator<NhCharacteristicValueTemplate, SCCharacteristicValueTemplate>
    {
        /// <inheritdoc />
        protected override SCCharacteristicValueTemplate BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplate value)
        {
            // Every exception raised while building the result, including those from the two
            // nested translations, ends up in the catch below.
            try
            {
                // DefaultConfig and TemplateOutput are passed to the service as they are, with no
                // null test here; the array target type makes the service translate the outputs as
                // a whole array.
                return new SCCharacteristicValueTemplate
                {
                    DefaultConfig = service.Translate<SmartCheckV20250623.CharacteristicValueTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<SmartCheckV20250623.TemplateOutputType[]>(value.TemplateOutput)
                };
            }
            catch (Exception ex)
            {
                // The original exception becomes the inner exception, and the message names the
                // business type, so a caller can see which conversion failed and why.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueTemplate)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhCharacteristicValueTemplate ServiceToBusiness(IEntityTranslatorService service, SCCharacteristicValueTemplate value)
        {
            try
            {
                // The reverse mapping asks the service for the business-side config and output
                // array types.
                return new NhCharacteristicValueTemplate
                {
                    DefaultConfig = service.Translate<NhCharacteristicValueTemplateConfig>(value.DefaultConfig),
                    TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCCharacteristicValueTemplate)}", ex);
            }
        }
    }
}

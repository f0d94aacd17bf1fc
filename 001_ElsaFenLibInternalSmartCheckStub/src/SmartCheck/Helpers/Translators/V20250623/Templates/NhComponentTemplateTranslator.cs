/*
 * Converts a component template between the business entity and the SmartCheck service type, in
 * both directions, by mapping its default config and template outputs through the translator
 * service. The default config is asked for as the component-config type pair, which
 * NhComponentTemplateConfigTranslator in this namespace maps. The outputs are translated as a
 * whole array. Any failure is rethrown as a CommunicationTranslatorException that names the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using NhComponentTemplate = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate;
using SCComponentTemplate = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.ComponentTemplateType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    ///     Translates <see cref="NhComponentTemplate" /> to/from
    ///     <see cref="SCComponentTemplate" />
    /// </summary>
    public class NhComponentTemplateTranslator : EntityMapperTranslator<NhComponentTemplate, SCComponentTemplate>
    {
        /// <inheritdoc />
        protected override SCComponentTemplate BusinessToService(IEntityTranslatorService service, NhComponentTemplate value)
        {
            try
            {
                // Neither member is null-tested here, so both are handed to the service whatever
                // their value.
                return new SCComponentTemplate
                {
                    DefaultConfig = service.Translate<SmartCheckV20250623.ComponentTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<SmartCheckV20250623.TemplateOutputType[]>(value.TemplateOutput)
                };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the original cause, and the message names only the
                // business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhComponentTemplate)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhComponentTemplate ServiceToBusiness(IEntityTranslatorService service, SCComponentTemplate value)
        {
            try
            {
                // The reverse mapping asks for the business config type and the business output
                // array type.
                return new NhComponentTemplate
                {
                    DefaultConfig = service.Translate<NhComponentTemplateConfig>(value.DefaultConfig),
                    TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SCComponentTemplate)}", ex);
            }
        }
    }
}

/*
 * Translates a component template, made of its default configuration and an array of template
 * outputs, between business and contract form. Both members are passed to service.Translate
 * without null checks, and the outputs travel as one array-typed request. Failures are wrapped in
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    public class NhComponentTemplateTranslator
        : EntityMapperTranslator<
            NhComponentTemplate,
            ComponentTemplateType
            >
    {
        /// <summary>
        /// Requests DefaultConfig as ComponentTemplateConfigType, the type pair handled by
        /// NhComponentTemplateConfigTranslator.
        /// </summary>
        protected override ComponentTemplateType BusinessToService(
            IEntityTranslatorService service,
            NhComponentTemplate value)
        {
            try
            {
                return new ComponentTemplateType
                {
                    DefaultConfig = service.Translate<ComponentTemplateConfigType>(
                        value.DefaultConfig),
                    TemplateOutput = service.Translate<TemplateOutputType[]>(
                        value.TemplateOutput),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhComponentTemplate)}",
                    exc
                );
            }
        }
        /// <summary>
        /// Reverse direction, producing NhComponentTemplateConfig and NhTemplateOutput[] through
        /// the service.
        /// </summary>
        protected override NhComponentTemplate ServiceToBusiness(
            IEntityTranslatorService service,
            ComponentTemplateType value)
        {
            try
            {
                return new NhComponentTemplate
                {
                    DefaultConfig = service.Translate<NhComponentTemplateConfig>(
                        value.DefaultConfig),
                    TemplateOutput = service.Translate< NhTemplateOutput[]>(
                        value.TemplateOutput),
                };
            }
            catch (Exception exc)
            {
                // Keeps the original exception as the inner one.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ComponentTemplateType)}",
                    exc
                );
            }
        }
    }
}

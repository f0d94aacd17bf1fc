/*
 * Converts a component template between NhComponentTemplate and ComponentTemplateType. A template
 * carries a default configuration and an array of template outputs. Both are handed to the
 * translator service, the default configuration as a component template config and the outputs as
 * one whole array. Errors are rethrown as CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhComponentTemplateTranslator : EntityMapperTranslator<NhComponentTemplate, ComponentTemplateType>
    {
        protected override ComponentTemplateType BusinessToService(IEntityTranslatorService service, NhComponentTemplate value)
        {
            try
            {
                // DefaultConfig comes from value directly and TemplateOutput through value cast to
                // NhBaseTemplate; neither is tested for null, so null handling rests with the
                // translator service.
                return new ComponentTemplateType
                                   {
                                       DefaultConfig =
                                           service
                                               .Translate
                                               <ComponentTemplateConfigType>
                                               (
                                                   value
                                                       .DefaultConfig),
                                       TemplateOutput =
                                           service
                                               .Translate
                                               <TemplateOutputType[]>(
                                                   ((NhBaseTemplate)value)
                                                       .TemplateOutput)
                                   };
            }
            catch (Exception ex)
            {
                // Wraps failures from either nested translation with a message naming
                // NhComponentTemplate.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhComponentTemplate)),
                    ex);
            }
        }

        protected override NhComponentTemplate ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateType value)
        {
            try
            {
                // TemplateOutput is set in a separate statement after construction, because an
                // object initializer cannot assign through the cast to NhBaseTemplate.
                var template = new NhComponentTemplate
                                   {
                                       DefaultConfig =
                                           service
                                               .Translate
                                               <NhComponentTemplateConfig>
                                               (
                                                   value
                                                       .DefaultConfig)
                                   };
                ((NhBaseTemplate)template).TemplateOutput =
                    service
                        .Translate
                        <NhTemplateOutput[]>(
                            value
                                .TemplateOutput);
                // Returned only once both parts are set; if the output translation throws, control
                // goes to the catch and no partial template leaves the method.
                return template;
            }
            catch (Exception ex)
            {
                // The message names ComponentTemplateType, the source type of this direction.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(ComponentTemplateType)),
                    ex);
            }
        }
    }
}

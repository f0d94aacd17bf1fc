/*
 * Converts a component template between NhComponentTemplate and ComponentTemplateType in both
 * directions by delegating both members to the shared translator service. DefaultConfig is
 * requested as the config type of the other side. TemplateOutput is requested as a whole array
 * type, NhTemplateOutput[] or TemplateOutputType[], rather than element by element.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
    
    /// <summary>
    /// The Nh Component Template Translator.
    /// </summary>
    public class NhComponentTemplateTranslator : EntityMapperTranslator<NhComponentTemplate, ComponentTemplateType>
    {
        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.BusinessToService"/>
        protected override ComponentTemplateType BusinessToService(IEntityTranslatorService service, NhComponentTemplate value)
        {
            try
            {
                // Neither member is null-checked here, so a missing DefaultConfig or
                // TemplateOutput goes to the service as is, and what the service returns or throws
                // decides the result.
                return new ComponentTemplateType
                {
                    DefaultConfig = service.Translate<ComponentTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<TemplateOutputType[]>(value.TemplateOutput),
                };
            }
            catch (System.Exception ex)
            {
                // Any exception, including one raised by a nested translation, is wrapped with the
                // source type name, with the original kept as inner exception.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhComponentTemplate)}", ex);
            }
        }

        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.ServiceToBusiness"/>
        protected override NhComponentTemplate ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateType value)
        {
            try
            {
                return new NhComponentTemplate
                {
                    DefaultConfig = service.Translate<NhComponentTemplateConfig>(value.DefaultConfig),
                    TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(ComponentTemplateType)}", ex);
            }
        }
    }
}

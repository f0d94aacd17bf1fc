/*
 * Converts the value-list form of a template repetition between NhTemplateRepetitionValues and
 * TemplateRepetitionValuesType by assigning Value directly in each direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
    
    /// <summary>
    /// The Nh Template Repetition Values Translator.
    /// </summary>
    public class NhTemplateRepetitionValuesTranslator : EntityMapperTranslator<NhTemplateRepetitionValues, TemplateRepetitionValuesType>
    {
        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.BusinessToService"/>
        protected override TemplateRepetitionValuesType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionValues value)
        {
            try
            {
                // Value is assigned rather than translated through the service, so no element
                // conversion happens and a null Value stays null.
                return new TemplateRepetitionValuesType
                {
                    Value = value.Value,
                };
            }
            catch (System.Exception ex)
            {
                // Errors, such as a null value argument, surface as a
                // CommunicationTranslatorException carrying the source type name and the original
                // as inner exception.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhTemplateRepetitionValues)}", ex);
            }
        }

        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.ServiceToBusiness"/>
        protected override NhTemplateRepetitionValues ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionValuesType value)
        {
            try
            {
                return new NhTemplateRepetitionValues
                {
                    Value = value.Value,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(TemplateRepetitionValuesType)}", ex);
            }
        }
    }
}

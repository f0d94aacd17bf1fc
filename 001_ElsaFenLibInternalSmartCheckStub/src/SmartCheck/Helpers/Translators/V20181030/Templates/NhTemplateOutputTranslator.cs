/*
 * Converts one template output between NhTemplateOutput and TemplateOutputType in both directions.
 * Formula, IsValidFormula and ToPath are copied as they are. Repetition is the only member handed
 * to the translator service for its own nested conversion.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
    
    /// <summary>
    /// The Nh Template Output Translator.
    /// </summary>
    public class NhTemplateOutputTranslator : EntityMapperTranslator<NhTemplateOutput, TemplateOutputType>
    {
        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.BusinessToService"/>
        protected override TemplateOutputType BusinessToService(IEntityTranslatorService service, NhTemplateOutput value)
        {
            try
            {
                // Repetition is optional: a null source leaves the target's Repetition null
                // instead of calling the service.
                return new TemplateOutputType
                {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition),
                    ToPath = value.ToPath,
                };
            }
            catch (System.Exception ex)
            {
                // Wraps any failure, including one from the nested repetition translation, with
                // the source type name, keeping the original as inner exception.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhTemplateOutput)}", ex);
            }
        }

        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.ServiceToBusiness"/>
        protected override NhTemplateOutput ServiceToBusiness(IEntityTranslatorService service, TemplateOutputType value)
        {
            try
            {
                // Mirrors BusinessToService with the same null rule for Repetition, requesting
                // NhTemplateRepetition as the target.
                return new NhTemplateOutput
                {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition),
                    ToPath = value.ToPath,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(TemplateOutputType)}", ex);
            }
        }
    }
}

/*
 * Converts template output in both directions between the business entity NhTemplateOutput and the
 * service type TemplateOutputType by overriding the two conversion hooks of
 * EntityMapperTranslator. Formula, IsValidFormula and ToPath are copied field by field. The nested
 * Repetition is handed back to the translator service for its own conversion. Any failure in
 * either direction surfaces as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;



    /// <summary>
    /// Provides the bi-directional conversion between the Service TemplateOutputType and
    /// the Business Entity
    /// NhTemplateOutput
    /// </summary>
    public class NhTemplateOutputTranslator
        : EntityMapperTranslator<NhTemplateOutput, TemplateOutputType>
    {
		/// <summary>
		/// Convert the Business Entity to it's Service Model representation, TemplateOutputType.
		/// </summary>
        protected override TemplateOutputType BusinessToService(IEntityTranslatorService service, NhTemplateOutput value)
        {
            // A null value fails on the first property read inside this try, so the catch below
            // reports it like any other failure.
            try
            {
                // A null Repetition stays null and the service is not called for it. An exception
                // from translating a present one is wrapped by the catch below.
                TemplateOutputType result = new TemplateOutputType
				{
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = (value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition)),
                    ToPath = value.ToPath
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The original exception becomes the inner exception, and the message names the
                // business type, so the caller can tell which direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateOutput)), ex);
            }
        }

		/// <summary>
		/// Convert the TemplateOutputType (Service Model representation) to its Business Entity equivalent.
		/// </summary>
        protected override NhTemplateOutput ServiceToBusiness(IEntityTranslatorService service, TemplateOutputType value)
        {
            try
            {
                // This mirrors the forward mapping, so a round trip keeps all four fields, and a
                // null Repetition stays null both ways.
                NhTemplateOutput result = new NhTemplateOutput
				{
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = (value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition)),
                    ToPath = value.ToPath
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The message names the service type, with the cause kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateOutputType)), ex);
            }
        }

    }

}

/*
 * Converts the details of a template-to-template map in both directions between
 * NhTemplateTemplateMapDetails and TemplateTemplateMapDetailsXmlType. IsValidFormula is copied
 * directly. Repetition and the ParameterMapping array are converted through the translator
 * service. TemplateVersion switches between a signed and an unsigned 32-bit integer.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;



    /// <summary>
    /// Provides the bi-directional conversion between the Service TemplateTemplateMapDetailsXmlType and
    /// the Business Entity
    /// NhTemplateTemplateMapDetails
    /// </summary>
    public class NhTemplateTemplateMapDetailsTranslator
        : EntityMapperTranslator<NhTemplateTemplateMapDetails, TemplateTemplateMapDetailsXmlType>
    {
		/// <summary>
		/// Convert the Business Entity to it's Service Model representation, TemplateTemplateMapDetailsXmlType.
		/// </summary>
        protected override TemplateTemplateMapDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapDetails value)
        {
            // A failure from any of the nested service calls or from reading a null value is
            // caught below and rewrapped.
            try
            {
                // Repetition is translated only when present, but ParameterMapping is handed to
                // the service as is, with no null check here. TemplateVersion is cast unchecked,
                // so a negative int never throws: -1 becomes 4294967295, while 0 through
                // int.MaxValue keep their value.
                TemplateTemplateMapDetailsXmlType result = new TemplateTemplateMapDetailsXmlType
				{
                    IsValidFormula = value.IsValidFormula,
                    Repetition = (value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition)),
                    ParameterMapping = service.Translate<TemplateParameterMappingType[]>(value.ParameterMapping),
                    TemplateVersion = unchecked((uint)value.TemplateVersion)
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The message names the business type, and the cause is kept as the inner
                // exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapDetails)), ex);
            }
        }

		/// <summary>
		/// Convert the TemplateTemplateMapDetailsXmlType (Service Model representation) to its Business Entity equivalent.
		/// </summary>
        protected override NhTemplateTemplateMapDetails ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapDetailsXmlType value)
        {
            try
            {
                // The reverse cast is unchecked too, so a uint above 2147483647 wraps to a
                // negative int. For example, 4294967295 becomes -1, which makes the two casts
                // exact inverses.
                NhTemplateTemplateMapDetails result = new NhTemplateTemplateMapDetails
				{
                    IsValidFormula = value.IsValidFormula,
                    Repetition = (value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition)),
                    ParameterMapping = service.Translate<NhTemplateParameterMapping[]>(value.ParameterMapping),
                    TemplateVersion = unchecked((int)value.TemplateVersion)
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The message names the service type so the failing direction is visible.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapDetailsXmlType)), ex);
            }
        }

    }

}

/*
 * Converts a template parameter mapping in both directions between NhTemplateParameterMapping and
 * TemplateParameterMappingType. Only Formula and Id are carried, by plain assignment with no
 * nested translation, so the translator service parameter is never used here.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;



    /// <summary>
    /// Provides the bi-directional conversion between the Service TemplateParameterMappingType and
    /// the Business Entity
    /// NhTemplateParameterMapping
    /// </summary>
    public class NhTemplateParameterMappingTranslator
        : EntityMapperTranslator<NhTemplateParameterMapping, TemplateParameterMappingType>
    {
		/// <summary>
		/// Convert the Business Entity to it's Service Model representation, TemplateParameterMappingType.
		/// </summary>
        protected override TemplateParameterMappingType BusinessToService(IEntityTranslatorService service, NhTemplateParameterMapping value)
        {
            // A null value fails on the first property read here and is turned into a
            // CommunicationTranslatorException by the catch.
            try
            {
                // Both fields are assigned as they are, with nothing trimmed, checked or looked
                // up, so a null Formula passes through unchanged.
                TemplateParameterMappingType result = new TemplateParameterMappingType
				{
                    Formula = value.Formula,
                    Id = value.Id
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The message names the business type, and the original exception is kept as the
                // inner exception for diagnosis.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateParameterMapping)), ex);
            }
        }

		/// <summary>
		/// Convert the TemplateParameterMappingType (Service Model representation) to its Business Entity equivalent.
		/// </summary>
        protected override NhTemplateParameterMapping ServiceToBusiness(IEntityTranslatorService service, TemplateParameterMappingType value)
        {
            try
            {
                // This is the same two-field copy as the forward direction, so converting there
                // and back yields the same Formula and Id values.
                NhTemplateParameterMapping result = new NhTemplateParameterMapping
				{
                    Formula = value.Formula,
                    Id = value.Id
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // Failures here are reported under the service type name instead of the business
                // type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateParameterMappingType)), ex);
            }
        }

    }

}

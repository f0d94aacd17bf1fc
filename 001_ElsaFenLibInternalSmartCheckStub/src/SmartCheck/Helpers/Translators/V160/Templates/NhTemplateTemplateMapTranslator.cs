/*
 * Converts a map linking a parent template to a child template in both directions between
 * NhTemplateTemplateMap and TemplateTemplateMapType. The business side holds the two template
 * identifiers as nullable Guids and the service side holds them as strings. The details object is
 * converted through the translator service, and Active and VariableName are copied directly.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;



    /// <summary>
    /// Provides the bi-directional conversion between the Service TemplateTemplateMapType and
    /// the Business Entity
    /// NhTemplateTemplateMap
    /// </summary>
    public class NhTemplateTemplateMapTranslator
        : EntityMapperTranslator<NhTemplateTemplateMap, TemplateTemplateMapType>
    {
		/// <summary>
		/// Convert the Business Entity to it's Service Model representation, TemplateTemplateMapType.
		/// </summary>
        protected override TemplateTemplateMapType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMap value)
        {
            // A null value or a failing details translation is caught below and rewrapped.
            try
            {
                // GetValueOrDefault turns a null Guid into Guid.Empty before ToString, so the
                // service side cannot tell a missing identifier from Guid.Empty. ToString uses the
                // hyphenated 36-character format that the Guid constructor reads back.
                TemplateTemplateMapType result = new TemplateTemplateMapType
				{
                    Active = value.Active,
                    Child = value.ChildTemplateGuid.GetValueOrDefault().ToString(),
                    Parent = value.ParentTemplateGuid.GetValueOrDefault().ToString(),
                    TemplateTemplateMapDetails = service.Translate<TemplateTemplateMapDetailsXmlType>(value.TemplateTemplateDetailsObject),
                    VariableName = value.VariableName
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The message names the business type, with the cause as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMap)), ex);
            }
        }

		/// <summary>
		/// Convert the TemplateTemplateMapType (Service Model representation) to its Business Entity equivalent.
		/// </summary>
        protected override NhTemplateTemplateMap ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapType value)
        {
            // Parsing the identifiers can throw, and the catch below rewraps that like any other
            // failure.
            try
            {
                // new Guid(string) throws on a null or malformed Child or Parent. On success both
                // identifiers are non-null, so a business null that went out as Guid.Empty comes
                // back as Guid.Empty rather than null.
                NhTemplateTemplateMap result = new NhTemplateTemplateMap
				{
                    Active = value.Active,
                    ChildTemplateGuid = new System.Nullable<System.Guid>(new System.Guid(value.Child)),
                    ParentTemplateGuid = new System.Nullable<System.Guid>(new System.Guid(value.Parent)),
                    TemplateTemplateDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateTemplateMapDetails>(value.TemplateTemplateMapDetails),
                    VariableName = value.VariableName
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The message names the service type, so a bad identifier string shows up under
                // this name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapType)), ex);
            }
        }

    }

}

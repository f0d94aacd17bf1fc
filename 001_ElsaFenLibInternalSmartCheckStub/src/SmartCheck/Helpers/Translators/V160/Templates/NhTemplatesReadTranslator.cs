/*
 * Converts the result of a templates read in both directions between NhTemplatesReadWriteType,
 * which holds lists, and TemplatesReadType, which holds arrays. The templates and the
 * template-to-template maps are each converted as whole arrays through the translator service.
 * Conversion between list and array is done here with LINQ.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    using System.Linq;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;



    /// <summary>
    /// Provides the bi-directional conversion between the Service TemplatesReadType and
    /// the Business Entity
    /// NhTemplatesReadWriteType
    /// </summary>
    public class NhTemplatesReadTranslator
        : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesReadType>
    {
		/// <summary>
		/// Convert the Business Entity to it's Service Model representation, TemplatesReadType.
		/// </summary>
        protected override TemplatesReadType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            // A null value or a failure in any nested template or map translation is caught below.
            try
            {
                // A null list becomes a null array. Otherwise the list is copied to an array with
                // ToArray, and that array is passed to the service.
                TemplatesReadType result = new TemplatesReadType
				{
                    Template = (value.Templates == null ? null : service.Translate<TemplateType[]>(value.Templates.ToArray())),
                    TemplateTemplateMap = (value.TemplateTemplateMaps == null ? null : service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()))
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The message names the business type, and the cause stays as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesReadWriteType)), ex);
            }
        }

		/// <summary>
		/// Convert the TemplatesReadType (Service Model representation) to its Business Entity equivalent.
		/// </summary>
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesReadType value)
        {
            try
            {
                // Unlike the forward direction, a null array becomes a new empty list, so the
                // business object never carries null lists. A business null that was sent out as
                // null therefore comes back as an empty list.
                NhTemplatesReadWriteType result = new NhTemplatesReadWriteType
				{
                    Templates = (value.Template == null ? new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplate>() : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplate[]>(value.Template).ToList()),
                    TemplateTemplateMaps = (value.TemplateTemplateMap == null ? new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap>() : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList())
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The message names the service type so failures can be traced to this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesReadType)), ex);
            }
        }

    }

}

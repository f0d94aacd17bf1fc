/*
 * Converts the payload of a templates write in both directions between NhTemplatesReadWriteType
 * and TemplatesWriteType. It uses the same mapping as the read translator: lists of templates and
 * template maps on the business side, arrays on the service side. The same business type thus
 * serves both the read and the write service types, with a separate translator class for each
 * pair.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    using System.Linq;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;



    /// <summary>
    /// Provides the bi-directional conversion between the Service TemplatesWriteType and
    /// the Business Entity
    /// NhTemplatesReadWriteType
    /// </summary>
    public class NhTemplatesWriteTranslator
        : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesWriteType>
    {
		/// <summary>
		/// Convert the Business Entity to it's Service Model representation, TemplatesWriteType.
		/// </summary>
        protected override TemplatesWriteType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            // Any exception from reading value or from the nested service calls is caught below.
            try
            {
                // Null lists stay null. Present lists are copied to arrays before the service
                // translates them, so an empty list goes out as an empty array, not null.
                TemplatesWriteType result = new TemplatesWriteType
				{
                    Template = (value.Templates == null ? null : service.Translate<TemplateType[]>(value.Templates.ToArray())),
                    TemplateTemplateMap = (value.TemplateTemplateMaps == null ? null : service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()))
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // The message names the business type, with the original exception kept as the
                // inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesReadWriteType)), ex);
            }
        }

		/// <summary>
		/// Convert the TemplatesWriteType (Service Model representation) to its Business Entity equivalent.
		/// </summary>
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesWriteType value)
        {
            try
            {
                // Null arrays become fresh empty lists, so code reading the business object after
                // translation always finds both collections non-null.
                NhTemplatesReadWriteType result = new NhTemplatesReadWriteType
				{
                    Templates = (value.Template == null ? new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplate>() : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplate[]>(value.Template).ToList()),
                    TemplateTemplateMaps = (value.TemplateTemplateMap == null ? new System.Collections.Generic.List<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap>() : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList())
                };

                return result;
            }
            catch (System.Exception ex)
            {
                // Any failure, including one from translating a single template or map, is
                // reported under TemplatesWriteType with the cause as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesWriteType)), ex);
            }
        }

    }

}

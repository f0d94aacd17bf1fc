/*
 * Converts composite template search criteria between the business model and the SmartCheck
 * V20221117 service type. The criteria hold two optional arrays, Template and TemplateTemplateMap.
 * Each direction passes every non-null array to the service for translation into the matching
 * element type, and leaves a null array null. Any exception is rethrown as
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
	public class NhTemplatesSearchCriteriaTranslator : EntityMapperTranslator<NhTemplatesSearchCriteria, TemplatesSearchCriteriaType>
	{
		#region Base Overrides

		protected override TemplatesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplatesSearchCriteria value)
		{
			try
			{
				// The element types are TemplateSearchCriteriaType and
				// TemplateTemplateMapSearchCriteriaType, the service types that
				// NhTemplateSearchCriteriaTranslator and
				// NhTemplateTemplateMapSearchCriteriaTranslator map.
				var result = new TemplatesSearchCriteriaType
				{
					Template = value.Template == null ? null : service.Translate<TemplateSearchCriteriaType[]>(value.Template),
					TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap)
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplatesSearchCriteria)}", ex);
			}
		}

		protected override NhTemplatesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplatesSearchCriteriaType value)
		{
			try
			{
				// Reverse direction, with the same null rule, producing arrays of
				// NhTemplateSearchCriteria and NhTemplateTemplateMapSearchCriteria.
				var result = new NhTemplatesSearchCriteria
				{
					Template = value.Template == null ? null : service.Translate<NhTemplateSearchCriteria[]>(value.Template),
					TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap)
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplatesSearchCriteriaType)}", ex);
			}
		}

		#endregion Base Overrides
	}
}

/*
 * Converts template-to-template map search criteria between the business model and the SmartCheck
 * V20221117 service type. It maps the optional ActiveOnly filter between bool? and the service's
 * value plus ActiveOnlySpecified pair, and wraps any failure in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
	public class NhTemplateTemplateMapSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateTemplateMapSearchCriteria, TemplateTemplateMapSearchCriteriaType>
	{
		#region Base Overrides

		protected override TemplateTemplateMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapSearchCriteria value)
		{
			try
			{
				// For example, ActiveOnly true gives ActiveOnly true with ActiveOnlySpecified
				// true. A null gives ActiveOnly false with ActiveOnlySpecified false.
				var result = new TemplateTemplateMapSearchCriteriaType
				{
					ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
					ActiveOnlySpecified = value.ActiveOnly.HasValue,
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMapSearchCriteria)}", ex);
			}
		}

		protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapSearchCriteriaType value)
		{
			try
			{
				// ActiveOnly passes through only when ActiveOnlySpecified is set; otherwise the
				// business value is null.
				var result = new NhTemplateTemplateMapSearchCriteria
				{
					ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : default(bool?),
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapSearchCriteriaType)}", ex);
			}
		}

		#endregion Base Overrides
	}
}

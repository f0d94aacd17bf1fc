/*
 * Converts template search criteria between the business model and the SmartCheck V20221117
 * service type. It maps the optional ActiveOnly filter between bool? and the service's value plus
 * ActiveOnlySpecified pair, and wraps failures in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
	public class NhTemplateSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateSearchCriteria, TemplateSearchCriteriaType>
	{
		#region Base Overrides

		protected override TemplateSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateSearchCriteria value)
		{
			try
			{
				// GetValueOrDefault gives false when ActiveOnly is unset. ActiveOnlySpecified
				// false then marks that false as absent.
				var result = new TemplateSearchCriteriaType
				{
					ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
					ActiveOnlySpecified = value.ActiveOnly.HasValue,
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateSearchCriteria)}", ex);
			}
		}

		protected override NhTemplateSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateSearchCriteriaType value)
		{
			try
			{
				// An unset flag produces null whatever ActiveOnly holds, so null survives the
				// round trip as null.
				var result = new NhTemplateSearchCriteria
				{
					ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : default(bool?),
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateSearchCriteriaType)}", ex);
			}
		}

		#endregion Base Overrides
	}
}

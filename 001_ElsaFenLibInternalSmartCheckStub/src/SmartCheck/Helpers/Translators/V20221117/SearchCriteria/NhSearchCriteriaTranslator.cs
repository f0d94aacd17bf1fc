/*
 * Converts the base search criterion, which carries only an Operator, between the business
 * NhSearchCriteria and the SmartCheck V20221117 SearchCriteria, in both directions. The service
 * translates the operator enum each way, and any failure is wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
	/// <summary>
	/// The service type is written with its full namespace because the last part of this namespace
	/// is also SearchCriteria. Inside it, the bare name would resolve to the namespace, not to the
	/// class.
	/// </summary>
	public class NhSearchCriteriaTranslator : EntityMapperTranslator<NhSearchCriteria, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.SearchCriteria>
	{
		#region Base Overrides

		protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.SearchCriteria BusinessToService(IEntityTranslatorService service, NhSearchCriteria value)
		{
			try
			{
				var result = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.SearchCriteria { Operator = service.Translate<SearchCriteriaOperator>(value.Operator) };

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSearchCriteria)}", ex);
			}
		}

		protected override NhSearchCriteria ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.SearchCriteria value)
		{
			try
			{
				var result = new NhSearchCriteria { Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator) };

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.SearchCriteria)}", ex);
			}
		}

		#endregion Base Overrides
	}
}

/*
 * Translates the base search criteria, which carries only an Operator, between NhSearchCriteria
 * and SmartCheckV20160713.SearchCriteria. The operator passes through service.Translate between
 * the service SearchCriteriaOperator and Basics.Enumerations.SearchCriteriaOperator, so the
 * mapping of values belongs to whatever translator the service holds for that pair.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
	public class NhSearchCriteriaTranslator : EntityMapperTranslator<NhSearchCriteria , SmartCheckV20160713.SearchCriteria >
	{
		/// <summary>
		/// The full SmartCheckV20160713.SearchCriteria name is needed because the enclosing
		/// namespace ends in SearchCriteria, so the short name would bind to that namespace instead
		/// of the service type.
		/// </summary>
		protected override SmartCheckV20160713.SearchCriteria BusinessToService(IEntityTranslatorService service, NhSearchCriteria value)
		{
			try
			{
				return new SmartCheckV20160713.SearchCriteria
				{
          Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhSearchCriteria)), ex);
			}
		}

		protected override NhSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20160713.SearchCriteria value)
		{
			try
			{
				return new NhSearchCriteria
				{
          Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckV20160713.SearchCriteria)), ex);
			}
		}
	}
}

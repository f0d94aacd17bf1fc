/*
 * Converts a single time-stamp criterion, made of an Operand and an Operator, between the business
 * NhTimeStampSearchCriteria and the service TimeStampSearchCriteria. Failures are wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
	public class NhTimeStampSearchCriteriaTranslator : EntityMapperTranslator<NhTimeStampSearchCriteria, TimeStampSearchCriteria>
	{
		#region Base Overrides

		protected override TimeStampSearchCriteria BusinessToService(IEntityTranslatorService service, NhTimeStampSearchCriteria value)
		{
			try
			{
				// Operand is assigned directly, with no conversion. Only the operator goes through
				// the service, because each side has its own SearchCriteriaOperator enum; the bare
				// name here refers to the imported service one.
				var result = new TimeStampSearchCriteria
				{
					Operand = value.Operand,
					Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTimeStampSearchCriteria)}", ex);
			}
		}

		protected override NhTimeStampSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TimeStampSearchCriteria value)
		{
			try
			{
				// Basics.Enumerations.SearchCriteriaOperator names the business enum and resolves
				// relative to the enclosing ElsaFen.LibInternal namespace.
				var result = new NhTimeStampSearchCriteria
				{
					Operand = value.Operand,
					Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TimeStampSearchCriteria)}", ex);
			}
		}

		#endregion Base Overrides
	}
}

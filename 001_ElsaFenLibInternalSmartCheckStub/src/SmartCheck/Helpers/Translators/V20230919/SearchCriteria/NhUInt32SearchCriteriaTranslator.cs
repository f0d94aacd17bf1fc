/*
 * Converts a search criterion between the business NhUInt32SearchCriteria and the
 * SmartCheckV20230919 Uint32SearchCriteria. Operand is copied as is, and Operator is handed to the
 * translator service, which picks the operator-enum translation for the target type. Any failure
 * in either direction surfaces as CommunicationTranslatorException naming the source type, with
 * the original exception as the inner exception.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
	public class NhUInt32SearchCriteriaTranslator :
		EntityMapperTranslator<NhUInt32SearchCriteria, SmartCheckStub.SmartCheckV20230919.Uint32SearchCriteria>
	{
		protected override SmartCheckStub.SmartCheckV20230919.Uint32SearchCriteria BusinessToService(IEntityTranslatorService service,
			NhUInt32SearchCriteria value)
		{
			// A null value makes the property read throw NullReferenceException here, and it is
			// wrapped the same way as a failed operator translation.
			try
			{
				return new SmartCheckStub.SmartCheckV20230919.Uint32SearchCriteria
				{
					Operand = value.Operand,
					Operator =
						service.Translate<SmartCheckStub.SmartCheckV20230919.SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUInt32SearchCriteria)), e);
			}
		}

		protected override NhUInt32SearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20230919.Uint32SearchCriteria value)
		{
			try
			{
				// Operand is assigned without conversion; only Operator goes through the service.
				return new NhUInt32SearchCriteria
				{
					Operand = value.Operand,
					Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20230919.Uint32SearchCriteria)), e);
			}
		}
	}
}

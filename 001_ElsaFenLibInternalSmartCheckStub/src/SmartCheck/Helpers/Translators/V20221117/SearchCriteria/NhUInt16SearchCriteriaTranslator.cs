/*
 * Converts a criterion made of an Operand and an Operator between the business
 * NhUInt16SearchCriteria and the service Uint16SearchCriteria. Failures are wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
	public class NhUInt16SearchCriteriaTranslator : EntityMapperTranslator<NhUInt16SearchCriteria, Uint16SearchCriteria>
	{
		#region Base Overrides

		protected override Uint16SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt16SearchCriteria value)
		{
			try
			{
				// Operand is copied unchanged. The operator goes through the service because the
				// service side and the business side each have their own SearchCriteriaOperator
				// enum.
				var result = new Uint16SearchCriteria
				{
					Operand = value.Operand,
					Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
				};

				return result;
			}
			catch (System.Exception ex)
			{
				// The message names the source type of this direction, and ex is kept as the inner
				// exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUInt16SearchCriteria)}", ex);
			}
		}

		protected override NhUInt16SearchCriteria ServiceToBusiness(IEntityTranslatorService service, Uint16SearchCriteria value)
		{
			try
			{
				// Reverse mapping into the business type, with the operator translated to
				// Basics.Enumerations.SearchCriteriaOperator.
				var result = new NhUInt16SearchCriteria
				{
					Operand = value.Operand,
					Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(Uint16SearchCriteria)}", ex);
			}
		}

		#endregion Base Overrides
	}
}

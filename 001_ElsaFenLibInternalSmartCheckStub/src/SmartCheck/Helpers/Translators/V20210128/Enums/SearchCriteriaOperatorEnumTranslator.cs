/*
 * Translates comparison operators used in search criteria between the business enum and the
 * service enum, which share the name SearchCriteriaOperator. The using alias below makes the bare
 * name mean the business enum, and the service enum is written with its namespace prefix
 * throughout the class. Eleven members pair one to one, so each value round-trips, and anything
 * else throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using SearchCriteriaOperator = ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
	public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<SearchCriteriaOperator, SmartCheckV20210128.SearchCriteriaOperator>
	{
		/// <summary>
		/// Inside this class the bare identifier NotDefined means this string. The enum member of
		/// the same name is reached only through its qualified form, as in the last case of each
		/// switch.
		/// </summary>
		private const string NotDefined = "Not defined operator type";

		protected override SmartCheckV20210128.SearchCriteriaOperator BusinessToService(IEntityTranslatorService service, SearchCriteriaOperator value)
		{
			switch (value)
			{
				case SearchCriteriaOperator.BetweenExclusive: return SmartCheckV20210128.SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
				case SearchCriteriaOperator.BetweenInclusive: return SmartCheckV20210128.SearchCriteriaOperator.BETWEEN_INCLUSIVE;
				case SearchCriteriaOperator.Equal: return SmartCheckV20210128.SearchCriteriaOperator.EQUAL;
				case SearchCriteriaOperator.Greater: return SmartCheckV20210128.SearchCriteriaOperator.GREATER;
				case SearchCriteriaOperator.GreaterEqual: return SmartCheckV20210128.SearchCriteriaOperator.GREATER_EQUAL;
				case SearchCriteriaOperator.In: return SmartCheckV20210128.SearchCriteriaOperator.IN;
				case SearchCriteriaOperator.Less: return SmartCheckV20210128.SearchCriteriaOperator.LESS;
				case SearchCriteriaOperator.LessEqual: return SmartCheckV20210128.SearchCriteriaOperator.LESS_EQUAL;
				case SearchCriteriaOperator.Max: return SmartCheckV20210128.SearchCriteriaOperator.MAX;
				case SearchCriteriaOperator.Min: return SmartCheckV20210128.SearchCriteriaOperator.MIN;
				// The business NotDefined member is itself a mapped value and is sent as UNDEF. It
				// does not trigger the exception, which is kept for values outside the eleven
				// listed.
				case SearchCriteriaOperator.NotDefined: return SmartCheckV20210128.SearchCriteriaOperator.UNDEF;
			}

			throw new CommunicationTranslatorException(NotDefined);
		}

		protected override SearchCriteriaOperator ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.SearchCriteriaOperator value)
		{
			switch (value)
			{
				case SmartCheckV20210128.SearchCriteriaOperator.BETWEEN_EXCLUSIVE: return SearchCriteriaOperator.BetweenExclusive;
				case SmartCheckV20210128.SearchCriteriaOperator.BETWEEN_INCLUSIVE: return SearchCriteriaOperator.BetweenInclusive;
				case SmartCheckV20210128.SearchCriteriaOperator.EQUAL: return SearchCriteriaOperator.Equal;
				case SmartCheckV20210128.SearchCriteriaOperator.GREATER: return SearchCriteriaOperator.Greater;
				case SmartCheckV20210128.SearchCriteriaOperator.GREATER_EQUAL: return SearchCriteriaOperator.GreaterEqual;
				case SmartCheckV20210128.SearchCriteriaOperator.IN: return SearchCriteriaOperator.In;
				case SmartCheckV20210128.SearchCriteriaOperator.LESS: return SearchCriteriaOperator.Less;
				case SmartCheckV20210128.SearchCriteriaOperator.LESS_EQUAL: return SearchCriteriaOperator.LessEqual;
				case SmartCheckV20210128.SearchCriteriaOperator.MAX: return SearchCriteriaOperator.Max;
				case SmartCheckV20210128.SearchCriteriaOperator.MIN: return SearchCriteriaOperator.Min;
				case SmartCheckV20210128.SearchCriteriaOperator.UNDEF: return SearchCriteriaOperator.NotDefined;
			}

			throw new CommunicationTranslatorException(NotDefined);
		}
	}
}

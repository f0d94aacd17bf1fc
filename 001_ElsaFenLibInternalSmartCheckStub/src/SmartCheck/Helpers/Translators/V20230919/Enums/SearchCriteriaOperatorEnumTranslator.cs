/*
 * Converts search comparison operators between the business SearchCriteriaOperator enumeration and
 * the service enumeration of the same name in the SmartCheckV20230919 namespace. The using alias
 * makes the bare name mean the business type, so every service reference is written fully
 * qualified. Eleven operators are paired one to one, and the two switches mirror each other, so a
 * round trip returns the input. NotDefined is itself a paired value that maps to UNDEF; only
 * values with no case throw CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using SearchCriteriaOperator = ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    /// <summary>
    /// Both type arguments share a simple name, so the second is qualified to reach the service
    /// type rather than the aliased business type.
    /// </summary>
    public class SearchCriteriaOperatorEnumTranslator: EntityMapperTranslator<SearchCriteriaOperator, SmartCheckV20230919.SearchCriteriaOperator>
    {
        /// <summary>
        /// Inside this class the bare NotDefined names this message string.
        /// SearchCriteriaOperator.NotDefined names the enumeration member, and the qualification
        /// keeps the two apart.
        /// </summary>
        private const string NotDefined = "Not defined operator type";

        protected override SmartCheckV20230919.SearchCriteriaOperator BusinessToService(IEntityTranslatorService service, SearchCriteriaOperator value)
        {
            switch (value)
            {
                // Exclusive and inclusive between stay distinct pairs. Swapping them would change
                // whether the range bounds match in a search.
                case SearchCriteriaOperator.BetweenExclusive: return SmartCheckV20230919.SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case SearchCriteriaOperator.BetweenInclusive: return SmartCheckV20230919.SearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case SearchCriteriaOperator.Equal: return SmartCheckV20230919.SearchCriteriaOperator.EQUAL;
                case SearchCriteriaOperator.Greater: return SmartCheckV20230919.SearchCriteriaOperator.GREATER;
                case SearchCriteriaOperator.GreaterEqual: return SmartCheckV20230919.SearchCriteriaOperator.GREATER_EQUAL;
                case SearchCriteriaOperator.In: return SmartCheckV20230919.SearchCriteriaOperator.IN;
                case SearchCriteriaOperator.Less: return SmartCheckV20230919.SearchCriteriaOperator.LESS;
                case SearchCriteriaOperator.LessEqual:return SmartCheckV20230919.SearchCriteriaOperator.LESS_EQUAL;
                case SearchCriteriaOperator.Max: return SmartCheckV20230919.SearchCriteriaOperator.MAX;
                case SearchCriteriaOperator.Min: return SmartCheckV20230919.SearchCriteriaOperator.MIN;
                // A business NotDefined is sent as UNDEF instead of throwing, so an unset operator
                // still reaches the service.
                case SearchCriteriaOperator.NotDefined: return SmartCheckV20230919.SearchCriteriaOperator.UNDEF;
                // Only values outside the eleven listed, such as an integer cast into the
                // enumeration, reach this throw.
                default: throw new CommunicationTranslatorException(NotDefined);
            }

        }

        protected override SearchCriteriaOperator ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.SearchCriteriaOperator value)
        {
            switch (value)
            {
                // Each service member returns the business member paired with it in
                // BusinessToService. For example, LESS_EQUAL comes back as LessEqual.
                case SmartCheckV20230919.SearchCriteriaOperator.BETWEEN_EXCLUSIVE:return SearchCriteriaOperator.BetweenExclusive;
                case SmartCheckV20230919.SearchCriteriaOperator.BETWEEN_INCLUSIVE: return SearchCriteriaOperator.BetweenInclusive;
                case SmartCheckV20230919.SearchCriteriaOperator.EQUAL: return SearchCriteriaOperator.Equal;
                case SmartCheckV20230919.SearchCriteriaOperator.GREATER: return SearchCriteriaOperator.Greater;
                case SmartCheckV20230919.SearchCriteriaOperator.GREATER_EQUAL: return SearchCriteriaOperator.GreaterEqual;
                case SmartCheckV20230919.SearchCriteriaOperator.IN: return SearchCriteriaOperator.In;
                case SmartCheckV20230919.SearchCriteriaOperator.LESS: return SearchCriteriaOperator.Less;
                case SmartCheckV20230919.SearchCriteriaOperator.LESS_EQUAL: return SearchCriteriaOperator.LessEqual;
                case SmartCheckV20230919.SearchCriteriaOperator.MAX: return SearchCriteriaOperator.Max;
                case SmartCheckV20230919.SearchCriteriaOperator.MIN: return SearchCriteriaOperator.Min;
                // UNDEF from the service comes back as NotDefined, which completes the round trip
                // for the unset case.
                case SmartCheckV20230919.SearchCriteriaOperator.UNDEF: return SearchCriteriaOperator.NotDefined;
                // A service operator with no case here, for example one added to the service
                // enumeration, fails translation with the shared message.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

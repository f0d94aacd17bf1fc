/*
 * Translates a search criteria operator between the business enum and the service enum, both named
 * SearchCriteriaOperator. The alias below makes the bare name mean the business type, so every
 * service value is written with the SmartCheckV20150930 prefix. Eleven operators are paired in
 * both directions: comparisons, inclusive and exclusive ranges, set membership, maximum and
 * minimum, and an undefined marker. The two switches are inverse. Values outside the eleven throw
 * CommunicationTranslatorException with the NotDefined message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using SearchCriteriaOperator = ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    /// <summary>
    /// Translator for SearchCriteriaOperator
    /// </summary>        

    public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<SearchCriteriaOperator, SmartCheckV20150930.SearchCriteriaOperator>
    {
        /// <summary>
        /// Constant error : Not defined operator type.
        /// </summary>
        private const string NotDefined = "Not defined operator type";
        /// <summary>
        /// Convert business entity into service entity.
        /// </summary>
        protected override
            SmartCheckV20150930.SearchCriteriaOperator BusinessToService(IEntityTranslatorService service, SearchCriteriaOperator value)
        {
            // Names change from Pascal case to upper case with underscores, for example
            // GreaterEqual to GREATER_EQUAL. The exclusive and inclusive range cases are distinct
            // pairs and must not be swapped.
            switch (value)
            {
                case SearchCriteriaOperator.BetweenExclusive:
                    return SmartCheckV20150930.SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case SearchCriteriaOperator.BetweenInclusive:
                    return SmartCheckV20150930.SearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case SearchCriteriaOperator.Equal:
                    return SmartCheckV20150930.SearchCriteriaOperator.EQUAL;
                case SearchCriteriaOperator.Greater:
                    return SmartCheckV20150930.SearchCriteriaOperator.GREATER;
                case SearchCriteriaOperator.GreaterEqual:
                    return SmartCheckV20150930.SearchCriteriaOperator.GREATER_EQUAL;
                case SearchCriteriaOperator.In:
                    return SmartCheckV20150930.SearchCriteriaOperator.IN;
                case SearchCriteriaOperator.Less:
                    return SmartCheckV20150930.SearchCriteriaOperator.LESS;
                case SearchCriteriaOperator.LessEqual:
                    return SmartCheckV20150930.SearchCriteriaOperator.LESS_EQUAL;
                case SearchCriteriaOperator.Max:
                    return SmartCheckV20150930.SearchCriteriaOperator.MAX;
                case SearchCriteriaOperator.Min:
                    return SmartCheckV20150930.SearchCriteriaOperator.MIN;
                // The enum member NotDefined, qualified by its type, is a valid operator and maps
                // to UNDEF without error. It is separate from the NotDefined string constant
                // thrown in the default branch.
                case SearchCriteriaOperator.NotDefined:
                    return SmartCheckV20150930.SearchCriteriaOperator.UNDEF;
                default:
                    // Reached only for values that are none of the eleven members, such as an
                    // integer cast to the enum.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert service entity into business entity.
        /// </summary>
        protected override
           SearchCriteriaOperator ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20150930.SearchCriteriaOperator value)
        {
            // Inverse mapping. UNDEF comes back as SearchCriteriaOperator.NotDefined, so an
            // undefined operator survives a round trip instead of throwing.
            switch (value)
            {
                case SmartCheckV20150930.SearchCriteriaOperator.BETWEEN_EXCLUSIVE:
                    return SearchCriteriaOperator.BetweenExclusive;
                case SmartCheckV20150930.SearchCriteriaOperator.BETWEEN_INCLUSIVE:
                    return SearchCriteriaOperator.BetweenInclusive;
                case SmartCheckV20150930.SearchCriteriaOperator.EQUAL:
                    return SearchCriteriaOperator.Equal;
                case SmartCheckV20150930.SearchCriteriaOperator.GREATER:
                    return SearchCriteriaOperator.Greater;
                case SmartCheckV20150930.SearchCriteriaOperator.GREATER_EQUAL:
                    return SearchCriteriaOperator.GreaterEqual;
                case SmartCheckV20150930.SearchCriteriaOperator.IN:
                    return SearchCriteriaOperator.In;
                case SmartCheckV20150930.SearchCriteriaOperator.LESS:
                    return SearchCriteriaOperator.Less;
                case SmartCheckV20150930.SearchCriteriaOperator.LESS_EQUAL:
                    return SearchCriteriaOperator.LessEqual;
                case SmartCheckV20150930.SearchCriteriaOperator.MAX:
                    return SearchCriteriaOperator.Max;
                case SmartCheckV20150930.SearchCriteriaOperator.MIN:
                    return SearchCriteriaOperator.Min;
                case SmartCheckV20150930.SearchCriteriaOperator.UNDEF:
                    return SearchCriteriaOperator.NotDefined;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

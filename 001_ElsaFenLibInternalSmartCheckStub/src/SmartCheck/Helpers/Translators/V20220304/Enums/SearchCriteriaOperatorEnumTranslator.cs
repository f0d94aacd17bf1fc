/*
 * Maps search-criteria operators between the business enum and the service enum of the same name
 * in the SmartCheckV20220304 namespace. The comparisons, the range tests, IN, MIN and MAX, and the
 * undefined marker map one to one in both directions, eleven pairs in all. For example,
 * GreaterEqual becomes GREATER_EQUAL and maps back to GreaterEqual. Only a value outside these
 * eleven members throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// The unqualified SearchCriteriaOperator resolves to the business enum from the imported
    /// namespaces. The service type is always written with its SmartCheckV20220304 prefix. Adding a
    /// using for that namespace would make the unqualified name ambiguous and stop the file from
    /// compiling.
    /// </summary>
    public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<SearchCriteriaOperator, SmartCheckV20220304.SearchCriteriaOperator>
    {
        /// <summary>
        /// This string constant shares its name with the enum member
        /// SearchCriteriaOperator.NotDefined. The case labels qualify the member with its type, so
        /// the two do not collide.
        /// </summary>
        private const string NotDefined = "Not defined operator type";
        
        /// <summary>
        /// The case order does not affect the result, because each case returns as soon as it
        /// matches.
        /// </summary>
        protected override SmartCheckV20220304.SearchCriteriaOperator BusinessToService(IEntityTranslatorService service, SearchCriteriaOperator value)
        {
            switch (value)
            {
                // The two range operators stay distinct: BetweenExclusive and BetweenInclusive
                // each keep their own bound handling across the boundary.
                case SearchCriteriaOperator.BetweenExclusive:
                    return SmartCheckV20220304.SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case SearchCriteriaOperator.BetweenInclusive:
                    return SmartCheckV20220304.SearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case SearchCriteriaOperator.Equal:
                    return SmartCheckV20220304.SearchCriteriaOperator.EQUAL;
                case SearchCriteriaOperator.Greater:
                    return SmartCheckV20220304.SearchCriteriaOperator.GREATER;
                case SearchCriteriaOperator.GreaterEqual:
                    return SmartCheckV20220304.SearchCriteriaOperator.GREATER_EQUAL;
                case SearchCriteriaOperator.In:
                    return SmartCheckV20220304.SearchCriteriaOperator.IN;
                case SearchCriteriaOperator.Less:
                    return SmartCheckV20220304.SearchCriteriaOperator.LESS;
                case SearchCriteriaOperator.LessEqual:
                    return SmartCheckV20220304.SearchCriteriaOperator.LESS_EQUAL;
                case SearchCriteriaOperator.Max:
                    return SmartCheckV20220304.SearchCriteriaOperator.MAX;
                case SearchCriteriaOperator.Min:
                    return SmartCheckV20220304.SearchCriteriaOperator.MIN;
                // The business "not defined" operator is a valid value that maps to UNDEF; it is
                // not treated as an error. Only values outside the enum's named members reach the
                // throw.
                case SearchCriteriaOperator.NotDefined:
                    return SmartCheckV20220304.SearchCriteriaOperator.UNDEF;
            }
            // Reached only by an integer cast to SearchCriteriaOperator that matches none of the
            // eleven members.
            throw new CommunicationTranslatorException(NotDefined);
        }

        /// <summary>
        /// Inverse of BusinessToService. Every case here mirrors one above, so any operator added
        /// on one side needs a case in both switches.
        /// </summary>
        protected override SearchCriteriaOperator ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.SearchCriteriaOperator value)
        {
            switch (value)
            {
                case SmartCheckV20220304.SearchCriteriaOperator.BETWEEN_EXCLUSIVE:
                    return SearchCriteriaOperator.BetweenExclusive;
                case SmartCheckV20220304.SearchCriteriaOperator.BETWEEN_INCLUSIVE:
                    return SearchCriteriaOperator.BetweenInclusive;
                case SmartCheckV20220304.SearchCriteriaOperator.EQUAL:
                    return SearchCriteriaOperator.Equal;
                case SmartCheckV20220304.SearchCriteriaOperator.GREATER:
                    return SearchCriteriaOperator.Greater;
                case SmartCheckV20220304.SearchCriteriaOperator.GREATER_EQUAL:
                    return SearchCriteriaOperator.GreaterEqual;
                case SmartCheckV20220304.SearchCriteriaOperator.IN:
                    return SearchCriteriaOperator.In;
                case SmartCheckV20220304.SearchCriteriaOperator.LESS:
                    return SearchCriteriaOperator.Less;
                case SmartCheckV20220304.SearchCriteriaOperator.LESS_EQUAL:
                    return SearchCriteriaOperator.LessEqual;
                case SmartCheckV20220304.SearchCriteriaOperator.MAX:
                    return SearchCriteriaOperator.Max;
                case SmartCheckV20220304.SearchCriteriaOperator.MIN:
                    return SearchCriteriaOperator.Min;
                // UNDEF comes back as NotDefined, which keeps the round trip NotDefined → UNDEF →
                // NotDefined intact.
                case SmartCheckV20220304.SearchCriteriaOperator.UNDEF:
                    return SearchCriteriaOperator.NotDefined;
            }
            // Any service operator outside the eleven mapped members fails here.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}

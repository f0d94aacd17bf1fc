
/*
 * Translates search operators between the business enum SearchCriteriaOperator and the service
 * enum of the same simple name. The using alias ServiceSearchCriteriaOperator is declared for the
 * service enum so both can be named in one file. Each direction is a switch over the same eleven
 * members: the comparisons, the two between forms, In, Max, Min and an explicit not-defined
 * operator. Members pair one to one, so GreaterEqual becomes GREATER_EQUAL and comes back as
 * GreaterEqual.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceSearchCriteriaOperator = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.SearchCriteriaOperator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<SearchCriteriaOperator, ServiceSearchCriteriaOperator>
    {
        /// <summary>
        /// Inside this class the bare name NotDefined is this message string. The enum member of
        /// the same name is always written qualified, as SearchCriteriaOperator.NotDefined.
        /// </summary>
        private const string NotDefined = "Not defined operator type";


        protected override ServiceSearchCriteriaOperator BusinessToService(IEntityTranslatorService service, SearchCriteriaOperator value)
        {
            switch (value)
            {
                // The two between forms map to separate service members, so inclusive and
                // exclusive bounds stay distinct across the translation.
                case SearchCriteriaOperator.BetweenExclusive: return ServiceSearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case SearchCriteriaOperator.BetweenInclusive: return ServiceSearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case SearchCriteriaOperator.Equal: return ServiceSearchCriteriaOperator.EQUAL;
                case SearchCriteriaOperator.Greater: return ServiceSearchCriteriaOperator.GREATER;
                case SearchCriteriaOperator.GreaterEqual: return ServiceSearchCriteriaOperator.GREATER_EQUAL;
                case SearchCriteriaOperator.In: return ServiceSearchCriteriaOperator.IN;
                case SearchCriteriaOperator.Less: return ServiceSearchCriteriaOperator.LESS;
                case SearchCriteriaOperator.LessEqual: return ServiceSearchCriteriaOperator.LESS_EQUAL;
                case SearchCriteriaOperator.Max: return ServiceSearchCriteriaOperator.MAX;
                case SearchCriteriaOperator.Min: return ServiceSearchCriteriaOperator.MIN;
                // The not-defined operator is a real member with its own mapping to UNDEF, and it
                // does not throw; only values outside all eleven members reach the default.
                case SearchCriteriaOperator.NotDefined: return ServiceSearchCriteriaOperator.UNDEF;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

        protected override SearchCriteriaOperator ServiceToBusiness(IEntityTranslatorService service, ServiceSearchCriteriaOperator value)
        {
            switch (value)
            {
                case ServiceSearchCriteriaOperator.BETWEEN_EXCLUSIVE: return SearchCriteriaOperator.BetweenExclusive;
                case ServiceSearchCriteriaOperator.BETWEEN_INCLUSIVE: return SearchCriteriaOperator.BetweenInclusive;
                case ServiceSearchCriteriaOperator.EQUAL: return SearchCriteriaOperator.Equal;
                case ServiceSearchCriteriaOperator.GREATER: return SearchCriteriaOperator.Greater;
                case ServiceSearchCriteriaOperator.GREATER_EQUAL: return SearchCriteriaOperator.GreaterEqual;
                case ServiceSearchCriteriaOperator.IN: return SearchCriteriaOperator.In;
                case ServiceSearchCriteriaOperator.LESS: return SearchCriteriaOperator.Less;
                case ServiceSearchCriteriaOperator.LESS_EQUAL: return SearchCriteriaOperator.LessEqual;
                case ServiceSearchCriteriaOperator.MAX: return SearchCriteriaOperator.Max;
                case ServiceSearchCriteriaOperator.MIN: return SearchCriteriaOperator.Min;
                // UNDEF comes back as the business NotDefined member, so the undefined operator
                // survives a round trip instead of becoming an exception.
                case ServiceSearchCriteriaOperator.UNDEF: return SearchCriteriaOperator.NotDefined;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }
    }
}

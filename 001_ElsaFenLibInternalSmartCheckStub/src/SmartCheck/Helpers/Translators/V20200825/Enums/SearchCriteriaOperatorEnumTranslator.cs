
using ElsaFen.LibInternal.Basics.Enumerations;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceSearchCriteriaOperator = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.SearchCriteriaOperator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    /// <summary>
    /// Maps search operators one-to-one. The service type is aliased as
    /// ServiceSearchCriteriaOperator because both lists are named SearchCriteriaOperator, and the
    /// alias keeps the two apart.
    /// </summary>
    public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<SearchCriteriaOperator, ServiceSearchCriteriaOperator>
    {
        private const string NotDefined = "Not defined operator type";


        /// <summary>
        /// UNDEF is a real member and passes through like any other operator, so it does not raise
        /// an error. Only values outside the eleven listed members reach the default and raise a
        /// translation error.
        /// </summary>
        protected override ServiceSearchCriteriaOperator BusinessToService(IEntityTranslatorService service, SearchCriteriaOperator value)
        {
            switch (value)
            {
                case SearchCriteriaOperator.BETWEEN_EXCLUSIVE: return ServiceSearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case SearchCriteriaOperator.BETWEEN_INCLUSIVE: return ServiceSearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case SearchCriteriaOperator.EQUAL: return ServiceSearchCriteriaOperator.EQUAL;
                case SearchCriteriaOperator.GREATER: return ServiceSearchCriteriaOperator.GREATER;
                case SearchCriteriaOperator.GREATER_EQUAL: return ServiceSearchCriteriaOperator.GREATER_EQUAL;
                case SearchCriteriaOperator.IN: return ServiceSearchCriteriaOperator.IN;
                case SearchCriteriaOperator.LESS: return ServiceSearchCriteriaOperator.LESS;
                case SearchCriteriaOperator.LESS_EQUAL: return ServiceSearchCriteriaOperator.LESS_EQUAL;
                case SearchCriteriaOperator.MAX: return ServiceSearchCriteriaOperator.MAX;
                case SearchCriteriaOperator.MIN: return ServiceSearchCriteriaOperator.MIN;
                case SearchCriteriaOperator.UNDEF: return ServiceSearchCriteriaOperator.UNDEF;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

        /// <summary>
        /// Inverse of BusinessToService. The inclusive and exclusive BETWEEN variants must not be
        /// swapped, since they map to different service members; the same holds for GREATER and
        /// GREATER_EQUAL, and for LESS and LESS_EQUAL.
        /// </summary>
        protected override SearchCriteriaOperator ServiceToBusiness(IEntityTranslatorService service, ServiceSearchCriteriaOperator value)
        {
            switch (value)
            {
                case ServiceSearchCriteriaOperator.BETWEEN_EXCLUSIVE: return SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case ServiceSearchCriteriaOperator.BETWEEN_INCLUSIVE: return SearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case ServiceSearchCriteriaOperator.EQUAL: return SearchCriteriaOperator.EQUAL;
                case ServiceSearchCriteriaOperator.GREATER: return SearchCriteriaOperator.GREATER;
                case ServiceSearchCriteriaOperator.GREATER_EQUAL: return SearchCriteriaOperator.GREATER_EQUAL;
                case ServiceSearchCriteriaOperator.IN: return SearchCriteriaOperator.IN;
                case ServiceSearchCriteriaOperator.LESS: return SearchCriteriaOperator.LESS;
                case ServiceSearchCriteriaOperator.LESS_EQUAL: return SearchCriteriaOperator.LESS_EQUAL;
                case ServiceSearchCriteriaOperator.MAX: return SearchCriteriaOperator.MAX;
                case ServiceSearchCriteriaOperator.MIN: return SearchCriteriaOperator.MIN;
                case ServiceSearchCriteriaOperator.UNDEF: return SearchCriteriaOperator.UNDEF;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }
    }
}

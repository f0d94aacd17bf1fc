/*
 * Converts search-criteria operators between the library's business enumeration and the SmartCheck
 * V100 service enumeration, in both directions. The two overrides of the generic mapper base
 * mirror each other: each of the eleven business members maps to exactly one service member and
 * back, so a value passed through BusinessToService and then ServiceToBusiness comes back
 * unchanged. Any value outside the listed cases raises a CommunicationTranslatorException with the
 * shared message constant instead of falling back to a default operator.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Exceptions;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<SearchCriteriaOperator, Communication.SmartCheckV100.SearchCriteriaOperator>
    {
        /// <summary>
        /// Message shared by the failure case in both directions. It is separate from the
        /// NotDefined enum member, which is a valid value that translates normally.
        /// </summary>
        private const string NotDefined = "Not defined operator type";

        /// <summary>
        /// Maps a business operator to its service counterpart with a direct switch. C# enums can
        /// hold any number of their underlying type, so an integer cast to SearchCriteriaOperator
        /// that matches no named member reaches the default branch and throws.
        /// </summary>
        protected override Communication.SmartCheckV100.SearchCriteriaOperator BusinessToService(IEntityTranslatorService service, SearchCriteriaOperator value)
        {
            switch(value)
            {
                case SearchCriteriaOperator.BetweenExclusive: return Communication.SmartCheckV100.SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case SearchCriteriaOperator.BetweenInclusive: return Communication.SmartCheckV100.SearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case SearchCriteriaOperator.Equal: return Communication.SmartCheckV100.SearchCriteriaOperator.EQUAL;
                case SearchCriteriaOperator.Greater: return Communication.SmartCheckV100.SearchCriteriaOperator.GREATER;
                case SearchCriteriaOperator.GreaterEqual: return Communication.SmartCheckV100.SearchCriteriaOperator.GREATER_EQUAL;
                case SearchCriteriaOperator.In: return Communication.SmartCheckV100.SearchCriteriaOperator.IN;
                case SearchCriteriaOperator.Less: return Communication.SmartCheckV100.SearchCriteriaOperator.LESS;
                case SearchCriteriaOperator.LessEqual: return Communication.SmartCheckV100.SearchCriteriaOperator.LESS_EQUAL;
                case SearchCriteriaOperator.Max: return Communication.SmartCheckV100.SearchCriteriaOperator.MAX;
                case SearchCriteriaOperator.Min: return Communication.SmartCheckV100.SearchCriteriaOperator.MIN;
                // The business NotDefined member is a real, translatable value that maps to UNDEF.
                // An undefined operator therefore does not throw; only numbers outside the listed
                // members do.
                case SearchCriteriaOperator.NotDefined: return Communication.SmartCheckV100.SearchCriteriaOperator.UNDEF;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
         
        /// <summary>
        /// Inverse of BusinessToService. Keep both switches in step when a member is added on
        /// either side; otherwise the new value translates in one direction and throws in the
        /// other.
        /// </summary>
        protected override SearchCriteriaOperator ServiceToBusiness(IEntityTranslatorService service, Communication.SmartCheckV100.SearchCriteriaOperator value)
        {
            switch(value)
            {
                case Communication.SmartCheckV100.SearchCriteriaOperator.BETWEEN_EXCLUSIVE: return SearchCriteriaOperator.BetweenExclusive;
                case Communication.SmartCheckV100.SearchCriteriaOperator.BETWEEN_INCLUSIVE: return SearchCriteriaOperator.BetweenInclusive;
                case Communication.SmartCheckV100.SearchCriteriaOperator.EQUAL: return SearchCriteriaOperator.Equal;
                case Communication.SmartCheckV100.SearchCriteriaOperator.GREATER: return SearchCriteriaOperator.Greater;
                case Communication.SmartCheckV100.SearchCriteriaOperator.GREATER_EQUAL: return SearchCriteriaOperator.GreaterEqual;
                case Communication.SmartCheckV100.SearchCriteriaOperator.IN: return SearchCriteriaOperator.In;
                case Communication.SmartCheckV100.SearchCriteriaOperator.LESS: return SearchCriteriaOperator.Less;
                case Communication.SmartCheckV100.SearchCriteriaOperator.LESS_EQUAL: return SearchCriteriaOperator.LessEqual;
                case Communication.SmartCheckV100.SearchCriteriaOperator.MAX: return SearchCriteriaOperator.Max;
                case Communication.SmartCheckV100.SearchCriteriaOperator.MIN: return SearchCriteriaOperator.Min;
                case Communication.SmartCheckV100.SearchCriteriaOperator.UNDEF: return SearchCriteriaOperator.NotDefined;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

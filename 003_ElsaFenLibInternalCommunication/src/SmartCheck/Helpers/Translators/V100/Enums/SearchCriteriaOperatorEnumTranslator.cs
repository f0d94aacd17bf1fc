using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Exceptions;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    /// <summary>
    /// Maps search operators one to one between the program's enumeration and the device's version
    /// 1.0 type, by member name rather than numeric value, so the two enumerations may number their
    /// members differently.
    /// </summary>
    public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<SearchCriteriaOperator, Communication.SmartCheckV100.SearchCriteriaOperator>
    {
        /// <summary>
        /// The same message serves both directions, so the exception does not tell which side held
        /// the unknown value.
        /// </summary>
        private const string NotDefined = "Not defined operator type";

        /// <summary>
        /// Any value without a case, such as a member added later to the program's enumeration or
        /// an integer cast to it, throws rather than being sent to the device.
        /// </summary>
        protected override Communication.SmartCheckV100.SearchCriteriaOperator BusinessToService(IEntityTranslatorService service, SearchCriteriaOperator value)
        {
            switch(value)
            {
                case SearchCriteriaOperator.BETWEEN_EXCLUSIVE: return Communication.SmartCheckV100.SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case SearchCriteriaOperator.BETWEEN_INCLUSIVE: return Communication.SmartCheckV100.SearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case SearchCriteriaOperator.EQUAL: return Communication.SmartCheckV100.SearchCriteriaOperator.EQUAL;
                case SearchCriteriaOperator.GREATER: return Communication.SmartCheckV100.SearchCriteriaOperator.GREATER;
                case SearchCriteriaOperator.GREATER_EQUAL: return Communication.SmartCheckV100.SearchCriteriaOperator.GREATER_EQUAL;
                case SearchCriteriaOperator.IN: return Communication.SmartCheckV100.SearchCriteriaOperator.IN;
                case SearchCriteriaOperator.LESS: return Communication.SmartCheckV100.SearchCriteriaOperator.LESS;
                case SearchCriteriaOperator.LESS_EQUAL: return Communication.SmartCheckV100.SearchCriteriaOperator.LESS_EQUAL;
                case SearchCriteriaOperator.MAX: return Communication.SmartCheckV100.SearchCriteriaOperator.MAX;
                case SearchCriteriaOperator.MIN: return Communication.SmartCheckV100.SearchCriteriaOperator.MIN;
                // UNDEF is mapped explicitly like any other operator, so an undefined operator
                // passes through both directions instead of raising the error.
                case SearchCriteriaOperator.UNDEF: return Communication.SmartCheckV100.SearchCriteriaOperator.UNDEF;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
         
        /// <summary>
        /// Values read from the device that are not listed here throw, so a newer device operator
        /// fails the whole translation rather than being dropped.
        /// </summary>
        protected override SearchCriteriaOperator ServiceToBusiness(IEntityTranslatorService service, Communication.SmartCheckV100.SearchCriteriaOperator value)
        {
            switch(value)
            {
                case Communication.SmartCheckV100.SearchCriteriaOperator.BETWEEN_EXCLUSIVE: return SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case Communication.SmartCheckV100.SearchCriteriaOperator.BETWEEN_INCLUSIVE: return SearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case Communication.SmartCheckV100.SearchCriteriaOperator.EQUAL: return SearchCriteriaOperator.EQUAL;
                case Communication.SmartCheckV100.SearchCriteriaOperator.GREATER: return SearchCriteriaOperator.GREATER;
                case Communication.SmartCheckV100.SearchCriteriaOperator.GREATER_EQUAL: return SearchCriteriaOperator.GREATER_EQUAL;
                case Communication.SmartCheckV100.SearchCriteriaOperator.IN: return SearchCriteriaOperator.IN;
                case Communication.SmartCheckV100.SearchCriteriaOperator.LESS: return SearchCriteriaOperator.LESS;
                case Communication.SmartCheckV100.SearchCriteriaOperator.LESS_EQUAL: return SearchCriteriaOperator.LESS_EQUAL;
                case Communication.SmartCheckV100.SearchCriteriaOperator.MAX: return SearchCriteriaOperator.MAX;
                case Communication.SmartCheckV100.SearchCriteriaOperator.MIN: return SearchCriteriaOperator.MIN;
                case Communication.SmartCheckV100.SearchCriteriaOperator.UNDEF: return SearchCriteriaOperator.UNDEF;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

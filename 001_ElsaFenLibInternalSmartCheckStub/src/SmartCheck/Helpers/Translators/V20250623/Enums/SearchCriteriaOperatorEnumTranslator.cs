/*
 * Translates search criteria operators between a business and a service enumeration of the same
 * name. Each direction is a switch over eleven operators: Equal, the four ordered comparisons
 * Greater, GreaterEqual, Less and LessEqual, the two between forms, In, Max, Min and the undefined
 * marker. Values outside these cases throw CommunicationTranslatorException in both directions,
 * and the two switches are exact inverses of each other.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Business = ElsaFen.LibInternal.Basics.Enumerations;
using Service = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<Business.SearchCriteriaOperator, Service.SearchCriteriaOperator>
    {
        /// <summary>
        /// This constant is only the exception message. It is unrelated to the business member
        /// NotDefined, which is a real value that maps normally to UNDEF.
        /// </summary>
        private const string NotDefined = "Not defined operator type";

        protected override Service.SearchCriteriaOperator BusinessToService(IEntityTranslatorService service, Business.SearchCriteriaOperator value)
        {
            switch (value)
            {
                // BetweenExclusive and BetweenInclusive stay distinct on the service side, so the
                // exclusive or inclusive form of a range survives the conversion.
                case Business.SearchCriteriaOperator.BetweenExclusive:
                    return Service.SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case Business.SearchCriteriaOperator.BetweenInclusive:
                    return Service.SearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case Business.SearchCriteriaOperator.Equal:
                    return Service.SearchCriteriaOperator.EQUAL;
                case Business.SearchCriteriaOperator.Greater:
                    return Service.SearchCriteriaOperator.GREATER;
                case Business.SearchCriteriaOperator.GreaterEqual:
                    return Service.SearchCriteriaOperator.GREATER_EQUAL;
                case Business.SearchCriteriaOperator.In:
                    return Service.SearchCriteriaOperator.IN;
                case Business.SearchCriteriaOperator.Less:
                    return Service.SearchCriteriaOperator.LESS;
                case Business.SearchCriteriaOperator.LessEqual:
                    return Service.SearchCriteriaOperator.LESS_EQUAL;
                case Business.SearchCriteriaOperator.Max:
                    return Service.SearchCriteriaOperator.MAX;
                case Business.SearchCriteriaOperator.Min:
                    return Service.SearchCriteriaOperator.MIN;
                // The business NotDefined member is a real value paired with UNDEF, so an unset
                // operator converts without throwing. Only values outside all eleven cases reach
                // the default.
                case Business.SearchCriteriaOperator.NotDefined:
                    return Service.SearchCriteriaOperator.UNDEF;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Business.SearchCriteriaOperator ServiceToBusiness(IEntityTranslatorService service, Service.SearchCriteriaOperator value)
        {
            switch (value)
            {
                case Service.SearchCriteriaOperator.BETWEEN_EXCLUSIVE:
                    return Business.SearchCriteriaOperator.BetweenExclusive;
                case Service.SearchCriteriaOperator.BETWEEN_INCLUSIVE:
                    return Business.SearchCriteriaOperator.BetweenInclusive;
                case Service.SearchCriteriaOperator.EQUAL:
                    return Business.SearchCriteriaOperator.Equal;
                case Service.SearchCriteriaOperator.GREATER:
                    return Business.SearchCriteriaOperator.Greater;
                case Service.SearchCriteriaOperator.GREATER_EQUAL:
                    return Business.SearchCriteriaOperator.GreaterEqual;
                case Service.SearchCriteriaOperator.IN:
                    return Business.SearchCriteriaOperator.In;
                case Service.SearchCriteriaOperator.LESS:
                    return Business.SearchCriteriaOperator.Less;
                case Service.SearchCriteriaOperator.LESS_EQUAL:
                    return Business.SearchCriteriaOperator.LessEqual;
                case Service.SearchCriteriaOperator.MAX:
                    return Business.SearchCriteriaOperator.Max;
                case Service.SearchCriteriaOperator.MIN:
                    return Business.SearchCriteriaOperator.Min;
                // UNDEF maps back to NotDefined, so the undefined operator round-trips like the
                // other ten.
                case Service.SearchCriteriaOperator.UNDEF:
                    return Business.SearchCriteriaOperator.NotDefined;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

/*
 * Converts search criteria operators in both directions between the business
 * SearchCriteriaOperator enum and the SmartCheckV20210506 service enum, by overriding the two
 * hooks of EntityMapperTranslator. BusinessToService and ServiceToBusiness are mirror switches.
 * Each of the eleven business members pairs with exactly one service member, and the reverse
 * switch undoes that pairing, so a value converted one way and back comes out unchanged. Any value
 * that neither switch names ends in a CommunicationTranslatorException carrying the NotDefined
 * message, and the class holds no other state.
 */
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// It provides functions to translates <see cref="SearchCriteriaOperator"/> to <see cref="SmartCheckV20210506.SearchCriteriaOperator"/>
    /// </summary>
    public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<SearchCriteriaOperator, SmartCheckV20210506.SearchCriteriaOperator>
    {
        #region private variables
        /// <summary>
        /// Inside this class a bare NotDefined means this constant. The enum member of the same
        /// name is always written qualified, as SearchCriteriaOperator.NotDefined, which keeps the
        /// two apart.
        /// </summary>
        private const string NotDefined = "Not defined operator type";
        #endregion
        /// <summary>
        /// It translates business value (<see cref="SearchCriteriaOperator"/>) to service value (<see cref="SmartCheckV20210506.SearchCriteriaOperator"/>)
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override SmartCheckV20210506.SearchCriteriaOperator BusinessToService(IEntityTranslatorService service, SearchCriteriaOperator value)
        {
            // Each case returns directly, so there is no fall-through; for example,
            // SearchCriteriaOperator.GreaterEqual yields GREATER_EQUAL. A business member with no
            // case here falls to the default throw rather than being mapped silently.
            switch (value)
            {
                case SearchCriteriaOperator.BetweenExclusive:
                    return SmartCheckV20210506.SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case SearchCriteriaOperator.BetweenInclusive:
                    return SmartCheckV20210506.SearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case SearchCriteriaOperator.Equal:
                    return SmartCheckV20210506.SearchCriteriaOperator.EQUAL;
                case SearchCriteriaOperator.Greater:
                    return SmartCheckV20210506.SearchCriteriaOperator.GREATER;
                case SearchCriteriaOperator.GreaterEqual:
                    return SmartCheckV20210506.SearchCriteriaOperator.GREATER_EQUAL;
                case SearchCriteriaOperator.In:
                    return SmartCheckV20210506.SearchCriteriaOperator.IN;
                case SearchCriteriaOperator.Less:
                    return SmartCheckV20210506.SearchCriteriaOperator.LESS;
                case SearchCriteriaOperator.LessEqual:
                    return SmartCheckV20210506.SearchCriteriaOperator.LESS_EQUAL;
                case SearchCriteriaOperator.Max:
                    return SmartCheckV20210506.SearchCriteriaOperator.MAX;
                case SearchCriteriaOperator.Min:
                    return SmartCheckV20210506.SearchCriteriaOperator.MIN;
                // The business "not defined" operator is still a legal value here. It maps to
                // UNDEF and does not throw, unlike the default branch below.
                case SearchCriteriaOperator.NotDefined:
                    return SmartCheckV20210506.SearchCriteriaOperator.UNDEF;
                // Reached by any value with no named case, such as an integer cast to
                // SearchCriteriaOperator that matches no member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// It translates service value (<see cref="SmartCheckV20210506.SearchCriteriaOperator"/>) to business value (<see cref="SearchCriteriaOperator"/> ) 
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override SearchCriteriaOperator ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.SearchCriteriaOperator value)
        {
            // Inverse of BusinessToService, case for case: LESS_EQUAL yields LessEqual and UNDEF
            // yields NotDefined, so a value passed through both methods returns to where it
            // started.
            switch (value)
            {
                case SmartCheckV20210506.SearchCriteriaOperator.BETWEEN_EXCLUSIVE:
                    return SearchCriteriaOperator.BetweenExclusive;
                case SmartCheckV20210506.SearchCriteriaOperator.BETWEEN_INCLUSIVE:
                    return SearchCriteriaOperator.BetweenInclusive;
                case SmartCheckV20210506.SearchCriteriaOperator.EQUAL:
                    return SearchCriteriaOperator.Equal;
                case SmartCheckV20210506.SearchCriteriaOperator.GREATER:
                    return SearchCriteriaOperator.Greater;
                case SmartCheckV20210506.SearchCriteriaOperator.GREATER_EQUAL:
                    return SearchCriteriaOperator.GreaterEqual;
                case SmartCheckV20210506.SearchCriteriaOperator.IN:
                    return SearchCriteriaOperator.In;
                case SmartCheckV20210506.SearchCriteriaOperator.LESS:
                    return SearchCriteriaOperator.Less;
                case SmartCheckV20210506.SearchCriteriaOperator.LESS_EQUAL:
                    return SearchCriteriaOperator.LessEqual;
                case SmartCheckV20210506.SearchCriteriaOperator.MAX:
                    return SearchCriteriaOperator.Max;
                case SmartCheckV20210506.SearchCriteriaOperator.MIN:
                    return SearchCriteriaOperator.Min;
                // UNDEF is accepted from the service and becomes the business NotDefined member;
                // it is not treated as an error.
                case SmartCheckV20210506.SearchCriteriaOperator.UNDEF:
                    return SearchCriteriaOperator.NotDefined;
                // Any service value without a case raises the same exception and message as the
                // business direction, so the message alone does not tell which direction failed.
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

    }
}

/*
 * Converts search criteria operators between the business SearchCriteriaOperator enumeration and
 * the service SearchCriteriaOperator enumeration. The business enum is aliased ScOperator so that
 * it does not clash with the service enum of the same name. Both conversion overrides map the same
 * eleven operators one to one: comparisons (Equal, Less, LessEqual, Greater, GreaterEqual), ranges
 * (BetweenInclusive, BetweenExclusive), set membership (In), aggregates (Min, Max) and an explicit
 * undefined operator. Values outside these eleven throw CommunicationTranslatorException with the
 * NotDefined text.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using ScOperator = ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// Encapsulate the conversion part for <see cref="ScOperator"/> enumeration
    /// </summary>
    public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<ScOperator, SearchCriteriaOperator>
    {
        #region Private members
        /// <summary>
        /// Error text in case of something not defined
        /// </summary>
        private const string NotDefined = "Not defined operator type";
        #endregion Private members

        #region Protected members for EntityMapperTranslator
        /// <summary>
        /// From Business to Service
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override SearchCriteriaOperator BusinessToService(IEntityTranslatorService service, ScOperator value)
        {
            // Business names in PascalCase map to service names in upper case with underscores;
            // for example, GreaterEqual becomes GREATER_EQUAL. Inclusive and exclusive between
            // each keep their own service member.
            switch (value)
            {
                case ScOperator.BetweenExclusive:
                    return SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
                case ScOperator.BetweenInclusive:
                    return SearchCriteriaOperator.BETWEEN_INCLUSIVE;
                case ScOperator.Equal:
                    return SearchCriteriaOperator.EQUAL;
                case ScOperator.Greater:
                    return SearchCriteriaOperator.GREATER;
                case ScOperator.GreaterEqual:
                    return SearchCriteriaOperator.GREATER_EQUAL;
                case ScOperator.In:
                    return SearchCriteriaOperator.IN;
                case ScOperator.Less:
                    return SearchCriteriaOperator.LESS;
                case ScOperator.LessEqual:
                    return SearchCriteriaOperator.LESS_EQUAL;
                case ScOperator.Max:
                    return SearchCriteriaOperator.MAX;
                case ScOperator.Min:
                    return SearchCriteriaOperator.MIN;
                // ScOperator.NotDefined is a real member and converts to UNDEF rather than
                // throwing. It is unrelated to the NotDefined error text constant, which only the
                // default branch uses.
                case ScOperator.NotDefined:
                    return SearchCriteriaOperator.UNDEF;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// From Service to Business
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override ScOperator ServiceToBusiness(IEntityTranslatorService service, SearchCriteriaOperator value)
        {
            // Inverse of BusinessToService, case for case: SearchCriteriaOperator.IN returns
            // ScOperator.In, and BusinessToService turns that back into IN.
            switch (value)
            {
                case SearchCriteriaOperator.BETWEEN_EXCLUSIVE:
                    return ScOperator.BetweenExclusive;
                case SearchCriteriaOperator.BETWEEN_INCLUSIVE:
                    return ScOperator.BetweenInclusive;
                case SearchCriteriaOperator.EQUAL:
                    return ScOperator.Equal;
                case SearchCriteriaOperator.GREATER:
                    return ScOperator.Greater;
                case SearchCriteriaOperator.GREATER_EQUAL:
                    return ScOperator.GreaterEqual;
                case SearchCriteriaOperator.IN:
                    return ScOperator.In;
                case SearchCriteriaOperator.LESS:
                    return ScOperator.Less;
                case SearchCriteriaOperator.LESS_EQUAL:
                    return ScOperator.LessEqual;
                case SearchCriteriaOperator.MAX:
                    return ScOperator.Max;
                case SearchCriteriaOperator.MIN:
                    return ScOperator.Min;
                // UNDEF comes back as ScOperator.NotDefined, so an undefined operator round-trips
                // instead of raising an error.
                case SearchCriteriaOperator.UNDEF:
                    return ScOperator.NotDefined;
                // Any service value without one of the eleven cases above reaches here, including
                // an integer cast outside the enum's members.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        #endregion Protected members for EntityMapperTranslator
    }
}

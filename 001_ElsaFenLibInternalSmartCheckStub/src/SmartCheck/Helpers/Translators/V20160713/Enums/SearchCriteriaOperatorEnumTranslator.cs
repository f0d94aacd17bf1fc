/*
 * Translates search criteria operators between the business enum and the service enum of the same
 * simple name, with one switch per direction. Eleven members are paired: equal, less,
 * less-or-equal, greater, greater-or-equal, inclusive and exclusive between, in, min, max, and an
 * undefined member. The two switches mirror each other, so a value translated one way and back is
 * unchanged. Values with no case throw CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    /// <summary>
    /// In this file the unqualified name SearchCriteriaOperator always means the service-side enum.
    /// The business enum is always written with its Basics.Enumerations prefix, which keeps the two
    /// apart.
    /// </summary>
    public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<Basics.Enumerations.SearchCriteriaOperator, SearchCriteriaOperator>
    {
        /// <summary>
        /// This message constant is separate from the business NotDefined enum member, which is
        /// written fully qualified and is a valid input, not an error.
        /// </summary>
        private const string NotDefined = "Not defined operator type";

        protected override SearchCriteriaOperator BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, Basics.Enumerations.SearchCriteriaOperator value)
        {
            switch (value)
            {
                // Each service name is the business name in upper case with underscores between
                // words, so BetweenExclusive becomes BETWEEN_EXCLUSIVE.
                case Basics.Enumerations.SearchCriteriaOperator.BetweenExclusive:
                    return SearchCriteriaOperator.BETWEEN_EXCLUSIVE;

                case Basics.Enumerations.SearchCriteriaOperator.BetweenInclusive:
                    return SearchCriteriaOperator.BETWEEN_INCLUSIVE;

                case Basics.Enumerations.SearchCriteriaOperator.Equal:
                    return SearchCriteriaOperator.EQUAL;

                case Basics.Enumerations.SearchCriteriaOperator.Greater:
                    return SearchCriteriaOperator.GREATER;

                case Basics.Enumerations.SearchCriteriaOperator.GreaterEqual:
                    return SearchCriteriaOperator.GREATER_EQUAL;

                case Basics.Enumerations.SearchCriteriaOperator.In:
                    return SearchCriteriaOperator.IN;

                case Basics.Enumerations.SearchCriteriaOperator.Less:
                    return SearchCriteriaOperator.LESS;

                case Basics.Enumerations.SearchCriteriaOperator.LessEqual:
                    return SearchCriteriaOperator.LESS_EQUAL;

                case Basics.Enumerations.SearchCriteriaOperator.Max:
                    return SearchCriteriaOperator.MAX;

                case Basics.Enumerations.SearchCriteriaOperator.Min:
                    return SearchCriteriaOperator.MIN;

                // An explicitly undefined operator is still translated, to UNDEF, rather than
                // rejected. Only values without any case reach the throw.
                case Basics.Enumerations.SearchCriteriaOperator.NotDefined:
                    return SearchCriteriaOperator.UNDEF;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.SearchCriteriaOperator ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SearchCriteriaOperator value)
        {
            switch (value)
            {
                case SearchCriteriaOperator.BETWEEN_EXCLUSIVE:
                    return Basics.Enumerations.SearchCriteriaOperator.BetweenExclusive;

                case SearchCriteriaOperator.BETWEEN_INCLUSIVE:
                    return Basics.Enumerations.SearchCriteriaOperator.BetweenInclusive;

                case SearchCriteriaOperator.EQUAL:
                    return Basics.Enumerations.SearchCriteriaOperator.Equal;

                case SearchCriteriaOperator.GREATER:
                    return Basics.Enumerations.SearchCriteriaOperator.Greater;

                case SearchCriteriaOperator.GREATER_EQUAL:
                    return Basics.Enumerations.SearchCriteriaOperator.GreaterEqual;

                case SearchCriteriaOperator.IN:
                    return Basics.Enumerations.SearchCriteriaOperator.In;

                case SearchCriteriaOperator.LESS:
                    return Basics.Enumerations.SearchCriteriaOperator.Less;

                case SearchCriteriaOperator.LESS_EQUAL:
                    return Basics.Enumerations.SearchCriteriaOperator.LessEqual;

                case SearchCriteriaOperator.MAX:
                    return Basics.Enumerations.SearchCriteriaOperator.Max;

                case SearchCriteriaOperator.MIN:
                    return Basics.Enumerations.SearchCriteriaOperator.Min;

                // UNDEF maps back to the business NotDefined member, so the undefined operator
                // survives a round trip.
                case SearchCriteriaOperator.UNDEF:
                    return Basics.Enumerations.SearchCriteriaOperator.NotDefined;

                // Reached only by service values with no case above, such as a numeric value cast
                // to the enum.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

/*
 * Translates search comparison operators between the business SearchCriteriaOperator and the
 * service enum of the same name. Eleven operators are covered: equality, the ordering comparisons,
 * inclusive and exclusive ranges, set membership, Max, Min and an undefined marker. Each direction
 * is a switch over the same eleven pairs, so a round trip returns the starting value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using BusinessOperator = ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator;
using ServiceOperator = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.SearchCriteriaOperator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class SearchCriteriaOperatorEnumTranslator : EntityMapperTranslator<BusinessOperator, ServiceOperator>
    {
        private const string NotDefined = "Not defined operator type";

        protected override ServiceOperator BusinessToService(IEntityTranslatorService service, BusinessOperator value)
        {
            switch (value)
            {
                // BetweenExclusive and BetweenInclusive stay distinct on both sides. Swapping
                // these two cases would turn an exclusive range into an inclusive one without
                // raising any error.
                case BusinessOperator.BetweenExclusive:
                    return ServiceOperator.BETWEEN_EXCLUSIVE;
                case BusinessOperator.BetweenInclusive:
                    return ServiceOperator.BETWEEN_INCLUSIVE;
                case BusinessOperator.Equal:
                    return ServiceOperator.EQUAL;
                case BusinessOperator.Greater:
                    return ServiceOperator.GREATER;
                case BusinessOperator.GreaterEqual:
                    return ServiceOperator.GREATER_EQUAL;
                case BusinessOperator.In:
                    return ServiceOperator.IN;
                case BusinessOperator.Less:
                    return ServiceOperator.LESS;
                case BusinessOperator.LessEqual:
                    return ServiceOperator.LESS_EQUAL;
                case BusinessOperator.Max:
                    return ServiceOperator.MAX;
                case BusinessOperator.Min:
                    return ServiceOperator.MIN;
                // NotDefined is a real member that maps to UNDEF, so it returns normally, while
                // values with no case throw. The unqualified NotDefined used in the throw is a
                // different symbol: the private message string.
                case BusinessOperator.NotDefined:
                    return ServiceOperator.UNDEF;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override BusinessOperator ServiceToBusiness(IEntityTranslatorService service, ServiceOperator value)
        {
            switch (value)
            {
                case ServiceOperator.BETWEEN_EXCLUSIVE:
                    return BusinessOperator.BetweenExclusive;
                case ServiceOperator.BETWEEN_INCLUSIVE:
                    return BusinessOperator.BetweenInclusive;
                case ServiceOperator.EQUAL:
                    return BusinessOperator.Equal;
                case ServiceOperator.GREATER:
                    return BusinessOperator.Greater;
                case ServiceOperator.GREATER_EQUAL:
                    return BusinessOperator.GreaterEqual;
                case ServiceOperator.IN:
                    return BusinessOperator.In;
                case ServiceOperator.LESS:
                    return BusinessOperator.Less;
                case ServiceOperator.LESS_EQUAL:
                    return BusinessOperator.LessEqual;
                case ServiceOperator.MAX:
                    return BusinessOperator.Max;
                case ServiceOperator.MIN:
                    return BusinessOperator.Min;
                // UNDEF comes back as BusinessOperator.NotDefined, which closes the round trip for
                // the undefined marker.
                case ServiceOperator.UNDEF:
                    return BusinessOperator.NotDefined;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

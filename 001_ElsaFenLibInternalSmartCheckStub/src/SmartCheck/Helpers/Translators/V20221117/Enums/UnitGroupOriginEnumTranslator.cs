/*
 * Converts unit group origins between the business enum UnitGroupOrigin and the service enum
 * OriginType, in both directions. The three known members, Iso, Us and Uni, map one to one, so a
 * value survives a round trip unchanged. A value outside these three throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class UnitGroupOriginEnumTranslator : EntityMapperTranslator<UnitGroupOrigin, OriginType>
    {
        private const string NotDefined = "Not defined origin";

        protected override OriginType BusinessToService(IEntityTranslatorService service, UnitGroupOrigin value)
        {
            switch (value)
            {
                case UnitGroupOrigin.Iso:
                    return OriginType.Iso;

                // The business name Us and the service name US differ only in letter case. This
                // case is what ties them together, and the reverse switch carries the same pair
                // back.
                case UnitGroupOrigin.Us:
                    return OriginType.US;

                case UnitGroupOrigin.Uni:
                    return OriginType.Uni;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override UnitGroupOrigin ServiceToBusiness(IEntityTranslatorService service, OriginType value)
        {
            switch (value)
            {
                case OriginType.Iso:
                    return UnitGroupOrigin.Iso;

                case OriginType.US:
                    return UnitGroupOrigin.Us;

                case OriginType.Uni:
                    return UnitGroupOrigin.Uni;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

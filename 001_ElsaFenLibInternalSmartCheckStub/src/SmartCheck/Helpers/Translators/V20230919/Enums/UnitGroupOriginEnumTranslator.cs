/*
 * Converts the origin of a unit group between the business UnitGroupOrigin and the service
 * OriginType, pairing Iso, Us and Uni with Iso, US and Uni in each direction. Of the three names,
 * only Us and US differ, and only in casing. Values outside these three cases throw
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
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
                case UnitGroupOrigin.Us:
                    return OriginType.US;
                case UnitGroupOrigin.Uni:
                    return OriginType.Uni;
                default:
                    // Failing here keeps an unmatched origin from being sent as one of the three
                    // known ones.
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

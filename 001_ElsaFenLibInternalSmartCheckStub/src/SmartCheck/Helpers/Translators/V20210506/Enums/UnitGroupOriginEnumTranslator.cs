/*
 * Translates the unit group origin between the business enum UnitGroupOrigin and the service enum
 * OriginType in both directions. The three origins map one to one. Only the US member differs in
 * spelling: it is Us on the business side and US on the service side.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class UnitGroupOriginEnumTranslator : EntityMapperTranslator<UnitGroupOrigin, OriginType>
    {
        private const string NotDefined = "Not defined origin";

        protected override OriginType BusinessToService(IEntityTranslatorService service, UnitGroupOrigin value)
        {

            switch (value)
            {
                // Members are matched by case label rather than by numeric value, so the mapping
                // holds even if the two enums number their members differently.
                case UnitGroupOrigin.Iso:
                    return OriginType.Iso;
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
                // An origin outside the three cases throws instead of falling back to Iso.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

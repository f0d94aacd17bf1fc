/*
 * Translates the origin of a unit group (Iso, Us, Uni) between the business enumeration and the
 * V160 service enumeration. The mapping is one-to-one in both directions. Any value it does not
 * list throws CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class UnitGroupOriginEnumTranslator : EntityMapperTranslator<UnitGroupOrigin, UnitGroupDetailsXmlTypeOrigin>
    {
        private const string NotDefined = "Not defined origin";

        protected override UnitGroupDetailsXmlTypeOrigin BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, UnitGroupOrigin value)
        {
            switch (value)
            {
                case UnitGroupOrigin.Iso:
                    return UnitGroupDetailsXmlTypeOrigin.Iso;
                // Casing differs between the sides: business Us corresponds to service US, while
                // Iso and Uni keep the same spelling.
                case UnitGroupOrigin.Us:
                    return UnitGroupDetailsXmlTypeOrigin.US;
                case UnitGroupOrigin.Uni:
                    return UnitGroupDetailsXmlTypeOrigin.Uni;
                    // No fallback origin exists, so an unlisted business value throws.
                    default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override UnitGroupOrigin ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, UnitGroupDetailsXmlTypeOrigin value)
        {
            switch (value)
            {
                case UnitGroupDetailsXmlTypeOrigin.Iso:
                    return UnitGroupOrigin.Iso;
                case UnitGroupDetailsXmlTypeOrigin.US:
                    return UnitGroupOrigin.Us;
                case UnitGroupDetailsXmlTypeOrigin.Uni:
                    return UnitGroupOrigin.Uni;
                // The same holds for service values outside the three listed, so each origin
                // survives a round trip unchanged or fails outright.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

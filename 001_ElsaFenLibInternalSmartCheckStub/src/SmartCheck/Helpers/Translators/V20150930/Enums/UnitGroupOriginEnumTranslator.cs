/*
 * Translates the origin of a unit group (Iso, Us or Uni) between the business enumeration and the
 * V20150930 OriginType. Both overrides are three-case switches that invert each other. Any other
 * value throws CommunicationTranslatorException with the shared message.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    public class UnitGroupOriginEnumTranslator : EntityMapperTranslator<Basics.Enumerations.UnitGroupOrigin, OriginType>
    {
        private const string NotDefined = "Not defined origin";

        protected override OriginType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.UnitGroupOrigin value)
        {
            switch (value)
            {
                case Basics.Enumerations.UnitGroupOrigin.Iso:
                    return OriginType.Iso;
                // Business Us corresponds to service US, and only the spelling differs.
                // ServiceToBusiness holds the matching reverse case, which must change along with
                // this one.
                case Basics.Enumerations.UnitGroupOrigin.Us:
                    return OriginType.US;
                case Basics.Enumerations.UnitGroupOrigin.Uni:
                    return OriginType.Uni;
                // Values with no case are rejected here instead of being given a guessed origin.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.UnitGroupOrigin ServiceToBusiness(IEntityTranslatorService service, OriginType value)
        {
            switch (value)
            {
                case OriginType.Iso:
                    return Basics.Enumerations.UnitGroupOrigin.Iso;

                case OriginType.US:
                    return Basics.Enumerations.UnitGroupOrigin.Us;

                case OriginType.Uni:
                    return Basics.Enumerations.UnitGroupOrigin.Uni;

                // Unmatched service origins are rejected the same way, so neither direction
                // invents an origin.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

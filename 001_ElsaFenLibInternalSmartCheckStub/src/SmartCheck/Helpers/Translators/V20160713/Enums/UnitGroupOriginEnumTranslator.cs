/*
 * Converts the internal UnitGroupOrigin enum to and from the OriginType enum of the SmartCheck
 * V20160713 service contract through two mirrored switches over three pairs. The member names
 * match except for the casing of Us and US. Any value outside the three pairs throws
 * CommunicationTranslatorException in either direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 ;

    public class UnitGroupOriginEnumTranslator : EntityMapperTranslator<UnitGroupOrigin, OriginType>
    {
        private const string NotDefined = "Not defined origin";

        protected override OriginType BusinessToService( IEntityTranslatorService service, UnitGroupOrigin value)
        {
            switch ( value)
            {
                case UnitGroupOrigin.Iso:
                    return OriginType.Iso;
                // The business member is Us and the service member is US. This case pairs them
                // explicitly, so the mapping does not depend on the two names being spelled alike.
                case UnitGroupOrigin.Us:
                    return OriginType.US;
                case UnitGroupOrigin.Uni:
                    return OriginType.Uni;
                default:
                    throw new CommunicationTranslatorException( NotDefined);
            }
        }

        protected override UnitGroupOrigin ServiceToBusiness( IEntityTranslatorService service, OriginType value)
        {
            switch ( value)
            {
                case OriginType.Iso:
                    return UnitGroupOrigin.Iso;
                case OriginType.US:
                    return UnitGroupOrigin.Us;
                case OriginType.Uni:
                    return UnitGroupOrigin.Uni;
                // Also reached by an OriginType value cast from an integer outside Iso, US and
                // Uni.
                default:
                    throw new CommunicationTranslatorException( NotDefined);
            }
        }
    }
}

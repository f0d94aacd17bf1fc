/*
 * Maps the unit group origin between the business enumeration and the V20200825 service
 * enumeration in both directions, pairing Iso with Iso, Us with US and Uni with Uni. Any other
 * value throws a CommunicationTranslatorException carrying the NotDefined message and no inner
 * exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using SmartCheckImpl = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    /// <summary>
    /// Translates unit group origins, and is used through the EntityMapperTranslator base for both
    /// directions.
    /// </summary>
    public class UnitGroupOriginEnumTranslator : EntityMapperTranslator<UnitGroupOrigin, SmartCheckImpl.OriginType>
    {
        /// <summary>
        /// Error if <see cref="UnitGroupOrigin" /> is not able to translate
        /// </summary>
        private const string NotDefined = "Not defined origin";

        /// <inheritdoc />
        protected override SmartCheckImpl.OriginType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, UnitGroupOrigin value)
        {
            // Each case pairs members by meaning; note that Us on the business side is spelled US
            // on the service side.
            switch (value)
            {
                case UnitGroupOrigin.Iso:
                    return SmartCheckImpl.OriginType.Iso;
                case UnitGroupOrigin.Us:
                    return SmartCheckImpl.OriginType.US;
                case UnitGroupOrigin.Uni:
                    return SmartCheckImpl.OriginType.Uni;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override UnitGroupOrigin ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckImpl.OriginType value)
        {
            // Inverse switch: a service value outside Iso, US and Uni reaches the default and
            // throws.
            switch (value)
            {
                case SmartCheckImpl.OriginType.Iso:
                    return UnitGroupOrigin.Iso;
                case SmartCheckImpl.OriginType.US:
                    return UnitGroupOrigin.Us;
                case SmartCheckImpl.OriginType.Uni:
                    return UnitGroupOrigin.Uni;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

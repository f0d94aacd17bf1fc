/*
 * Converts the origin of a unit group between the business UnitGroupOrigin enumeration and the
 * service OriginType enumeration. The two overrides are mirror switches over three origins and do
 * not use the service argument. Anything else throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// <see cref="UnitGroupOriginEnumTranslator"/>
    /// </summary>
    /// <inheritdoc />
    public class UnitGroupOriginEnumTranslator : EntityMapperTranslator<UnitGroupOrigin, OriginType>
    {

        /// <summary>
        /// Both directions share this exception message for a value that matches none of the three
        /// origins.
        /// </summary>
        private const string NotDefined = "Not defined origin";

        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.BusinessToService"/>
        /// </summary>
        /// <inheritdoc />
        protected override OriginType BusinessToService(IEntityTranslatorService service, UnitGroupOrigin value)
        {
            switch (value)
            {
                case UnitGroupOrigin.Iso:
                    return OriginType.Iso;
                // Casing differs only for this member: Us on the business side pairs with US on
                // the service side.
                case UnitGroupOrigin.Us:
                    return OriginType.US;
                case UnitGroupOrigin.Uni:
                    return OriginType.Uni;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.ServiceToBusiness"/>
        /// </summary>
        /// <inheritdoc />
        protected override UnitGroupOrigin ServiceToBusiness(IEntityTranslatorService service, OriginType value)
        {
            // This is the reverse of BusinessToService, so Uni sent out as OriginType.Uni comes
            // back as UnitGroupOrigin.Uni.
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

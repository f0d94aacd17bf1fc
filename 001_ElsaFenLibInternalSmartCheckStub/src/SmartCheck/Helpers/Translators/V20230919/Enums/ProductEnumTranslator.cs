/*
 * Converts the product family between the NH Product enum and the SC V20230919 ProductType,
 * pairing five products by identical member names in both directions. Both switches list the same
 * products, so a product translated there and back is unchanged. Any other value throws
 * CommunicationTranslatorException with the message Unknown product type.
 */
using NhEnumType = ElsaFen.LibInternal.Basics.Enumerations.Product;
using ScEnumType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.ProductType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums {

    /// <summary>
    /// Translates product enum between NH and SC side.
    /// </summary>
    public class ProductEnumTranslator : EntityMapperTranslator<NhEnumType, ScEnumType> {
        private const string NotDefined = "Unknown product type";
        /// <summary>
        /// A product added to the NH enum without a case here throws rather than being sent under a
        /// neighbouring product type.
        /// </summary>
        protected override ScEnumType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhEnumType value) {
            switch (value) {
                case NhEnumType.SmartCheck: return ScEnumType.SmartCheck;
                case NhEnumType.SmartMobile: return ScEnumType.SmartMobile;
                case NhEnumType.SmartOnline: return ScEnumType.SmartOnline;
                case NhEnumType.SmartRail: return ScEnumType.SmartRail;
                case NhEnumType.ProLink: return ScEnumType.ProLink;
                // Also reached by integer values cast to the enum that name no member.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
        /// <summary>
        /// Inverse of BusinessToService: ScEnumType.SmartRail yields NhEnumType.SmartRail; unlisted
        /// service products are rejected the same way.
        /// </summary>
        protected override NhEnumType ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ScEnumType value) {
            switch (value) {
                case ScEnumType.SmartCheck: return NhEnumType.SmartCheck;
                case ScEnumType.SmartMobile: return NhEnumType.SmartMobile;
                case ScEnumType.SmartOnline: return NhEnumType.SmartOnline;
                case ScEnumType.SmartRail: return NhEnumType.SmartRail;
                case ScEnumType.ProLink: return NhEnumType.ProLink;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

/*
 * Translates the product type between the business Product enum and the service ProductType, which
 * share member names. Five products are handled in each direction: SmartCheck, SmartMobile,
 * SmartOnline, SmartRail and ProLink. The two switches mirror each other, so a value round-trips
 * unchanged; for example, SmartRail goes out as ProductType.SmartRail and returns as
 * Product.SmartRail. Values with no case throw CommunicationTranslatorException carrying the
 * unknown product message.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class ProductEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.Product, ProductType>
    {
        private const string NotDefined = "Unknown product type";

        protected override ProductType BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.Product value)
        {
            switch (value)
            {
                case ElsaFen.LibInternal.Basics.Enumerations.Product.SmartCheck:
                    return ProductType.SmartCheck;
                case ElsaFen.LibInternal.Basics.Enumerations.Product.SmartMobile:
                    return ProductType.SmartMobile;
                case ElsaFen.LibInternal.Basics.Enumerations.Product.SmartOnline:
                    return ProductType.SmartOnline;
                case ElsaFen.LibInternal.Basics.Enumerations.Product.SmartRail:
                    return ProductType.SmartRail;
                case ElsaFen.LibInternal.Basics.Enumerations.Product.ProLink:
                    return ProductType.ProLink;
                default:
                    // Any Product value outside the five cases reaches this branch, including an
                    // undefined integer cast to the enum. No product is assumed as a fallback.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService. A product added to either enum must get a case in both
        /// methods, or conversion throws in the direction that lacks it.
        /// </summary>
        protected override ElsaFen.LibInternal.Basics.Enumerations.Product ServiceToBusiness(IEntityTranslatorService service, ProductType value)
        {
            switch (value)
            {
                case ProductType.SmartCheck:
                    return ElsaFen.LibInternal.Basics.Enumerations.Product.SmartCheck;
                case ProductType.SmartMobile:
                    return ElsaFen.LibInternal.Basics.Enumerations.Product.SmartMobile;
                case ProductType.SmartOnline:
                    return ElsaFen.LibInternal.Basics.Enumerations.Product.SmartOnline;
                case ProductType.SmartRail:
                    return ElsaFen.LibInternal.Basics.Enumerations.Product.SmartRail;
                case ProductType.ProLink:
                    return ElsaFen.LibInternal.Basics.Enumerations.Product.ProLink;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

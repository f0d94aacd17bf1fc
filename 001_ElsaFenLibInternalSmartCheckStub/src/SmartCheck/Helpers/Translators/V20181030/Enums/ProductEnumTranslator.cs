/*
 * Converts between the business Product enumeration and the SmartCheck V20181030 service's
 * ProductType, with one switch per direction. BusinessToService and ServiceToBusiness override the
 * generic EntityMapperTranslator base and map the same five pairs in opposite directions, so a
 * value comes back unchanged after a round trip. Any value outside those pairs makes either
 * direction throw CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class ProductEnumTranslator : EntityMapperTranslator<Product, ProductType>
    {
        /// <summary>
        /// Both directions share this message, so the exception does not say whether a business
        /// value or a service value failed.
        /// </summary>
        private const string NotDefined = "Unknown product type";

        protected override ProductType BusinessToService(IEntityTranslatorService service, Product value)
        {
            switch (value)
            {
                case Product.SmartCheck:
                    return ProductType.SmartCheck;
                case Product.SmartMobile:
                    return ProductType.SmartMobile;
                case Product.SmartOnline:
                    return ProductType.SmartOnline;
                case Product.SmartRail:
                    return ProductType.SmartRail;
                case Product.ProLink:
                    return ProductType.ProLink;
                default:
                    // Any Product without a case above ends here, for instance an integer cast to
                    // Product. No fallback value is returned.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Product ServiceToBusiness(IEntityTranslatorService service, ProductType value)
        {
            switch (value)
            {
                case ProductType.SmartCheck:
                    return Product.SmartCheck;
                case ProductType.SmartMobile:
                    return Product.SmartMobile;
                case ProductType.SmartOnline:
                    return Product.SmartOnline;
                case ProductType.SmartRail:
                    return Product.SmartRail;
                case ProductType.ProLink:
                    return Product.ProLink;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

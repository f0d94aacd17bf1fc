/*
 * Converts the product kind between the business enum Product and the service enum ProductType,
 * each of which has five members with the same names. BusinessToService and ServiceToBusiness are
 * mirror switches, so a product translated to the service form and back returns as itself. A value
 * with no case throws CommunicationTranslatorException carrying the unknown-product message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class ProductEnumTranslator : EntityMapperTranslator<Product, ProductType>
    {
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

                // A member added to Product without a case here compiles cleanly but throws here
                // at run time, so each new product needs a case in both switches.
                default:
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

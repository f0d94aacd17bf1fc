
/*
 * Converts product identifiers between the business enum Product and the service enum ProductType,
 * in both directions. Each method is a switch over the same five members. The two switches mirror
 * each other, so a value sent one way and brought back, such as Product.SmartRail to
 * ProductType.SmartRail and back again, returns unchanged. A value that either switch does not
 * list raises CommunicationTranslatorException instead of being passed through.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class ProductEnumTranslator : EntityMapperTranslator<Product, ProductType>
    {
        /// <summary>
        /// Both directions use this one message, so the exception text alone does not tell which
        /// side held the unknown value.
        /// </summary>
        private const string NotDefined = "Unknown product type";


        protected override ProductType BusinessToService(IEntityTranslatorService service, Product value)
        {
            switch (value)
            {
                case Product.SmartCheck: return ProductType.SmartCheck;
                case Product.SmartMobile: return ProductType.SmartMobile;
                case Product.SmartOnline: return ProductType.SmartOnline;
                case Product.SmartRail: return ProductType.SmartRail;
                case Product.ProLink: return ProductType.ProLink;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

        protected override Product ServiceToBusiness(IEntityTranslatorService service, ProductType value)
        {
            switch (value)
            {
                case ProductType.SmartCheck: return Product.SmartCheck;
                case ProductType.SmartMobile: return Product.SmartMobile;
                case ProductType.SmartOnline: return Product.SmartOnline;
                case ProductType.SmartRail: return Product.SmartRail;
                case ProductType.ProLink: return Product.ProLink;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }
    }
}

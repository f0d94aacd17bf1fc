/*
 * Converts product families between Product and ProductType in both directions. Five pairs with
 * identical names are handled: SmartCheck, SmartMobile, SmartOnline, SmartRail and ProLink. Each
 * switch is the inverse of the other, so a value sent to the service type and back comes out
 * unchanged. Any other value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// Translates the product type representation
    /// </summary>
    public class ProductEnumTranslator : EntityMapperTranslator<Product, ProductType>
    {
        /// <summary>
        /// Both default branches throw with this message.
        /// </summary>
        private const string NotDefined = "Unknown product type";

        /// <inheritdoc />
        protected override ProductType BusinessToService(IEntityTranslatorService service, Product value)
        {
            // Cases match by name, not by numeric value, so the order of members in either enum
            // does not affect the result.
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
                    // Reached by any Product value that has no case, such as an integer cast to
                    // the enum.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override Product ServiceToBusiness(IEntityTranslatorService service, ProductType value)
        {
            // A product added to one enum needs a case here and in BusinessToService, otherwise
            // that direction throws.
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
                    // Unlisted service values throw instead of mapping to a default product.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

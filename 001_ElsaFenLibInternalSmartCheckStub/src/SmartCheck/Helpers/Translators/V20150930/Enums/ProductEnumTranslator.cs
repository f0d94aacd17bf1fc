/*
 * Translates the product kind between the business Product enum and the service ProductType enum.
 * The three members SmartCheck, SmartMobile and SmartOnline pair by identical names. The two
 * switches are inverse, so a round trip returns the starting value. Anything else throws
 * CommunicationTranslatorException with NotDefined, and the service argument is not used.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    /// <summary>
    /// Translator for production
    /// </summary>        
    public class ProductEnumTranslator : EntityMapperTranslator<Product, ProductType>
    {
        /// <summary>
        /// Constant error : Not defined product.
        /// </summary>
        private const string NotDefined = "Unknown product type";
        /// <summary>
        /// Convert business entity into service entity.
        /// </summary>
        protected override
            ProductType BusinessToService(IEntityTranslatorService service, Product value)
        {
            // Adding a product means adding a case here and the reverse case in ServiceToBusiness.
            // Without them the new member falls to the default and throws.
            switch (value)
            {
                case Product.SmartCheck:
                    return ProductType.SmartCheck;
                case Product.SmartMobile:
                    return ProductType.SmartMobile;
                case Product.SmartOnline:
                    return ProductType.SmartOnline;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert service entity into business entity.
        /// </summary>
        protected override
            Product ServiceToBusiness(IEntityTranslatorService service, ProductType value)
        {
            // The same three pairs, read from the service side.
            switch (value)
            {
                case ProductType.SmartCheck:
                    return Product.SmartCheck;
                case ProductType.SmartMobile:
                        return Product.SmartMobile;
                case ProductType.SmartOnline:
                    return Product.SmartOnline;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

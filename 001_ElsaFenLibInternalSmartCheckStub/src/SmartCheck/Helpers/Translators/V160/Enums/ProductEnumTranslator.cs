/*
 * Converts the product kind between the business Product enum and the service-side ProductType,
 * covering SmartCheck, SmartMobile and SmartOnline. Both switches list the same three pairs,
 * matched by member name, so a value translated one way and back is unchanged. Any other value
 * raises a CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// [Data Transfer Object] Translator implementation, which translates an instance of Product.
    /// </summary>
    public class ProductEnumTranslator : EntityMapperTranslator<Product, ProductType>
    {

        private const string NotDefined = "Unknown product type";

        /// <summary>
        /// For example, Product.SmartMobile yields ProductType.SmartMobile. A member not listed
        /// here reaches the default and throws instead of being mapped to a guess.
        /// </summary>
        protected override ProductType BusinessToService(IEntityTranslatorService service, Product value)
        {
            switch (value)
            {
                case Product.SmartCheck: return ProductType.SmartCheck;
                case Product.SmartMobile: return ProductType.SmartMobile;
                case Product.SmartOnline: return ProductType.SmartOnline;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Product ServiceToBusiness(IEntityTranslatorService service, ProductType value)
        {
            switch (value)
            {
                case ProductType.SmartCheck: return Product.SmartCheck;
                case ProductType.SmartMobile: return Product.SmartMobile;
                case ProductType.SmartOnline: return Product.SmartOnline;
                // Adding a product means adding a case here and in BusinessToService, or it throws
                // in that direction.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

    }
}

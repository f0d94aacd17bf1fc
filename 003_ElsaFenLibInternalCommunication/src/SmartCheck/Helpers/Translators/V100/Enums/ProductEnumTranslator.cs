/*
 * Converts product identifiers between the business enumeration Product and the V100 contract
 * enumeration ProductType. The three products (SmartCheck, SmartMobile and SmartOnline) have
 * same-named members on both sides and map one to one. Each direction is a switch over those three
 * and throws CommunicationTranslatorException with NotDefined for any other value.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class ProductEnumTranslator : EntityMapperTranslator<Product, ProductType>
    {
        /// <summary>
        /// Message of the exception that both methods throw when the product has no case.
        /// </summary>
        private const string NotDefined = @"Unknown product type";

        /// <inheritdoc/>
        protected override ProductType BusinessToService(IEntityTranslatorService service, Product value)
        {
            // For example, Product.SmartMobile becomes ProductType.SmartMobile. Matching is by
            // member, so the enumerations' underlying numbers play no part.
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

        /// <inheritdoc/>
        protected override Product ServiceToBusiness(IEntityTranslatorService service, ProductType value)
        {
            // Inverse mapping; a round trip through both methods returns the starting product.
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

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>
    /// Translator for mapping Product to SmartCheck V20220304 ProductType.
    /// </summary>
    public class ProductEnumTranslator :
        EntityMapperTranslator <Product, ProductType>
    {
        #region Constant Declaration Region

        /// <summary>
        /// The constant for the error message for unknown product type.
        /// </summary>
        private const string NotDefined = "Unknown product type";

        #endregion Constant Declaration Region

        #region Methods region

        /// <summary>
        /// Converts a Product to the corresponding ProductType.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Business entity value to convert.</param>
        protected override ProductType BusinessToService(
            IEntityTranslatorService service, Product value) => value switch
            {
                Product.SmartCheck => ProductType.SmartCheck,
                Product.SmartMobile => ProductType.SmartMobile,
                Product.SmartOnline => ProductType.SmartOnline,
                Product.SmartRail => ProductType.SmartRail,
                Product.ProLink => ProductType.ProLink,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        /// <summary>
        /// Converts a ProductType to the corresponding Product.
        /// </summary>
        /// <param name="service">EntityTranslatorService.</param>
        /// <param name="value">Service entity value to convert.</param>
        protected override Product ServiceToBusiness(
            IEntityTranslatorService service, ProductType value) => value switch
            {
                ProductType.SmartCheck => Product.SmartCheck,
                ProductType.SmartMobile => Product.SmartMobile,
                ProductType.SmartOnline => Product.SmartOnline,
                ProductType.SmartRail => Product.SmartRail,
                ProductType.ProLink => Product.ProLink,
                _ => throw new CommunicationTranslatorException(NotDefined)
            };

        #endregion
    }
}

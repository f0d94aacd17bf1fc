/*
 * Maps the business Product enum onto the service ProductType enum and back, using two switch
 * statements that pair the same four members by name. A value outside those four, in either
 * direction, ends in a CommunicationTranslatorException carrying the NotDefined message. Adding a
 * product member therefore means adding a case to both switches.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class ProductEnumTranslator : EntityMapperTranslator<Basics.Enumerations.Product, ProductType>
    {
        private const string NotDefined = "Unknown product type";

        /// <summary>
        /// Picks the service member with the same name as the business member, so Product.SmartRail
        /// becomes ProductType.SmartRail.
        /// </summary>
        protected override ProductType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, Basics.Enumerations.Product value)
        {
            switch (value)
            {
                case Basics.Enumerations.Product.SmartCheck:
                    return ProductType.SmartCheck;

                case Basics.Enumerations.Product.SmartMobile:
                    return ProductType.SmartMobile;

                case Basics.Enumerations.Product.SmartOnline:
                    return ProductType.SmartOnline;

                case Basics.Enumerations.Product.SmartRail:
                    return ProductType.SmartRail;

                // Reached by any member without a case here, or by a numeric value cast to the
                // enum that matches no named member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.Product ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ProductType value)
        {
            switch (value)
            {
                case ProductType.SmartCheck:
                    return Basics.Enumerations.Product.SmartCheck;

                case ProductType.SmartMobile:
                    return Basics.Enumerations.Product.SmartMobile;

                case ProductType.SmartOnline:
                    return Basics.Enumerations.Product.SmartOnline;

                case ProductType.SmartRail:
                    return Basics.Enumerations.Product.SmartRail;

                // Applies the same rule as the opposite direction: unmatched service values are
                // rejected rather than given a fallback.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

/*
 * Converts the filter specification between the business enum Specification and the service-side
 * TypeType in both directions. Fir pairs with FIR and Iir pairs with IIR, so a value converted one
 * way and back returns unchanged.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using IEntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class SpecificationEnumTranslator : EntityMapperTranslator<Specification, TypeType>
    {
        /// <summary>
        /// Both directions share this one message, so the exception text alone does not tell
        /// whether a business or a service value failed.
        /// </summary>
        private const string NotDefined = "Not defined filter type";
        protected override TypeType BusinessToService(IEntityTranslatorService service, Specification value)
        {
            switch (value)
            {
                case Specification.Fir:
                {
                    return TypeType.FIR;
                }
                case Specification.Iir:
                {
                    return TypeType.IIR;
                }
                // Any value without a case ends here and throws rather than returning a default,
                // for example an integer cast to Specification outside its named members.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Specification ServiceToBusiness(IEntityTranslatorService service, TypeType value)
        {
            switch (value)
            {
                case TypeType.FIR:
                {
                    return Specification.Fir;
                }
                case TypeType.IIR:
                {
                    return Specification.Iir;
                }
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

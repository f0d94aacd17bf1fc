/*
 * Translates Specification values between the business enumeration and the SmartCheck V100
 * SpecificationTypeType in both directions, pairing Fir with FIR and Iir with IIR. Any other value
 * throws a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Exceptions;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class SpecificationEnumTranslator : EntityMapperTranslator<Specification, Communication.SmartCheckV100.SpecificationTypeType>
    {
        /// <summary>
        /// Failure text used in both directions. There is no fallback value, so an out-of-range
        /// enum number is reported rather than coerced to FIR or IIR.
        /// </summary>
        private const string NotDefined = "Not defined filter type";

        protected override Communication.SmartCheckV100.SpecificationTypeType BusinessToService(IEntityTranslatorService service, Specification value)
        {
            switch(value)
            {
                case Specification.Fir: return Communication.SmartCheckV100.SpecificationTypeType.FIR;
                case Specification.Iir: return Communication.SmartCheckV100.SpecificationTypeType.IIR;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
         
        /// <summary>
        /// Mirror of BusinessToService. Together the two switches form a one-to-one mapping over
        /// two members.
        /// </summary>
        protected override Specification ServiceToBusiness(IEntityTranslatorService service, Communication.SmartCheckV100.SpecificationTypeType value)
        {
            switch(value)
            {
                case Communication.SmartCheckV100.SpecificationTypeType.FIR: return Specification.Fir;
                case Communication.SmartCheckV100.SpecificationTypeType.IIR: return Specification.Iir;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

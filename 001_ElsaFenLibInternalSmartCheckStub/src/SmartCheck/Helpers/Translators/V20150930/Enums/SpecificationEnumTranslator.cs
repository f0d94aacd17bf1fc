/*
 * Translates the filter kind between the business Specification enum and the service enum
 * TypeType, pairing Fir with FIR and Iir with IIR in both directions. The two switches are
 * inverse, and every other value throws CommunicationTranslatorException with NotDefined. The
 * service argument is not read.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    /// <summary>
    /// Translator for specification
    /// </summary>        
    public class SpecificationEnumTranslator : EntityMapperTranslator<Specification, TypeType>
    {
        /// <summary>
        /// Constant error : Not defined filter type.
        /// </summary>
        private const string NotDefined = "Not defined filter type";
        /// <summary>
        /// Convert business entity into service entity.
        /// </summary>
        protected override
            TypeType BusinessToService(IEntityTranslatorService service, Specification value)
        {
            // Only these two filter kinds are mapped. Any further Specification member needs a
            // case here and in ServiceToBusiness.
            switch (value)
            {
                case Specification.Fir:
                    return TypeType.FIR;
                case Specification.Iir:
                    return TypeType.IIR;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert service entity into business entity.
        /// </summary>
        protected override
            Specification ServiceToBusiness(IEntityTranslatorService service, TypeType value)
        {
            switch (value)
            {
                case TypeType.FIR:
                    return Specification.Fir;
                case TypeType.IIR:
                    return Specification.Iir;
                default:
                    // An unknown TypeType value, such as one cast from an integer, throws rather
                    // than being treated as either filter kind.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

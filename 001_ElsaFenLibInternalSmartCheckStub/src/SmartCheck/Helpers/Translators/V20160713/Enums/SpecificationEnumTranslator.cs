/*
 * Translates the business Specification enum to the service TypeType enum and back, pairing Fir
 * with FIR and Iir with IIR. Any other value, in either direction, throws
 * CommunicationTranslatorException with a message that speaks of a filter type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class SpecificationEnumTranslator : EntityMapperTranslator<Basics.Enumerations.Specification, TypeType>
    {
        /// <summary>
        /// Both failure paths share this message.
        /// </summary>
        private const string NotDefined = "Not defined filter type";

        protected override TypeType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, Basics.Enumerations.Specification value)
        {
            switch (value)
            {
                case Basics.Enumerations.Specification.Fir:
                    return TypeType.FIR;

                case Basics.Enumerations.Specification.Iir:
                    return TypeType.IIR;

                // Only the two filter members are accepted, and no fallback filter is chosen.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.Specification ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TypeType value)
        {
            switch (value)
            {
                case TypeType.FIR:
                    return Basics.Enumerations.Specification.Fir;

                case TypeType.IIR:
                    return Basics.Enumerations.Specification.Iir;

                // Service TypeType values other than FIR and IIR end here.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

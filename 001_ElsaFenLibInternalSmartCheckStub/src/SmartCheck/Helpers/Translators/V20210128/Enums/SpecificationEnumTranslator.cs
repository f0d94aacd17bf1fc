/*
 * Converts a filter specification between the business Specification enumeration and the service
 * TypeType, one switch per direction. Both switches hold the same two pairs, Fir with FIR and Iir
 * with IIR, so a value converted out and back is unchanged.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class SpecificationEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.Specification, TypeType>
    {
        /// <summary>
        /// Both directions throw with this message, so the text alone does not say which
        /// enumeration held the unmapped value.
        /// </summary>
        private const string NotDefined = "Not defined filter type";

        protected override TypeType BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.Specification value)
        {
            switch (value)
            {
                case Basics.Enumerations.Specification.Fir: return TypeType.FIR;
                case Basics.Enumerations.Specification.Iir: return TypeType.IIR;
                // Any value other than Fir or Iir ends here, such as a Specification cast from an
                // integer that names no member.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }


        protected override ElsaFen.LibInternal.Basics.Enumerations.Specification ServiceToBusiness(IEntityTranslatorService service, TypeType value)
        {
            switch (value)
            {
                case TypeType.FIR: return Basics.Enumerations.Specification.Fir;
                case TypeType.IIR: return Basics.Enumerations.Specification.Iir;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

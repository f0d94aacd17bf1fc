/*
 * Converts filter specifications between the business Specification enum and the service's
 * TypeType, pairing Fir with FIR and Iir with IIR in both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Any further filter kind needs a case in both overrides. Until it has them, it throws
    /// CommunicationTranslatorException from whichever direction meets it.
    /// </summary>
    public class SpecificationEnumTranslator : EntityMapperTranslator<Specification, TypeType>
    {
        private const string NotDefined = "Not defined filter type";

        protected override TypeType BusinessToService(IEntityTranslatorService service, Specification value)
        {
            switch (value)
            {
                case Specification.Fir:
                    return TypeType.FIR;
                case Specification.Iir:
                    return TypeType.IIR;
                default:
                    // No default filter type is assumed. An unmatched value, for example an
                    // integer cast to Specification with no matching member, throws.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Specification ServiceToBusiness(IEntityTranslatorService service, TypeType value)
        {
            switch (value)
            {
                case TypeType.FIR:
                    return Specification.Fir;
                case TypeType.IIR:
                    return Specification.Iir;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

/*
 * Converts filter specifications between the business enum Specification and the service enum
 * TypeType in both directions, as an EntityMapperTranslator over those two types. Each direction
 * is a switch with one arm per value. The two switches mirror each other, so a value converted one
 * way and back comes out unchanged.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    public class SpecificationEnumTranslator : EntityMapperTranslator<Specification, TypeType>
    {
        /// <summary>
        /// Both directions throw a CommunicationTranslatorException with this message when no
        /// switch arm matches.
        /// </summary>
        private const string NotDefined = "Not defined filter type";

        protected override TypeType BusinessToService(IEntityTranslatorService service, Specification value)
        {
            return value switch
            {
                Specification.Fir => TypeType.FIR,
                Specification.Iir => TypeType.IIR,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }

        protected override Specification ServiceToBusiness(IEntityTranslatorService service, TypeType value)
        {
            return value switch
            {
                TypeType.FIR => Specification.Fir,
                TypeType.IIR => Specification.Iir,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }
    }
}

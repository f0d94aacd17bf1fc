/*
 * Converts the ISO 10816 machine class between the business Iso10816MachineClass enum and the
 * service ISO10816MachineClassType enum. Both switches pair ClassI through ClassIV by identical
 * member names, and any other value throws a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Basics = ElsaFen.LibInternal.Basics;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// The member names match on both sides, but each case still names its member explicitly, so
    /// the mapping does not depend on the two enums having matching underlying numbers.
    /// </summary>
    public class Iso10816MachineClassEnumTranslator : EntityMapperTranslator<Basics.Enumerations.Iso10816MachineClass, ISO10816MachineClassType>
    {

        private const string NotDefined = "Not defined machine class";

        protected override ISO10816MachineClassType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.Iso10816MachineClass value)
        {

            // Exactly four classes are accepted; a business value outside ClassI to ClassIV
            // reaches the default branch.
            switch (value)
            {
                case Basics.Enumerations.Iso10816MachineClass.ClassI:
                    return ISO10816MachineClassType.ClassI;
                case Basics.Enumerations.Iso10816MachineClass.ClassII:
                    return ISO10816MachineClassType.ClassII;
                case Basics.Enumerations.Iso10816MachineClass.ClassIII:
                    return ISO10816MachineClassType.ClassIII;
                case Basics.Enumerations.Iso10816MachineClass.ClassIV:
                    return ISO10816MachineClassType.ClassIV;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.Iso10816MachineClass ServiceToBusiness(IEntityTranslatorService service, ISO10816MachineClassType value)
        {
            switch (value)
            {
                case ISO10816MachineClassType.ClassI:
                    return Basics.Enumerations.Iso10816MachineClass.ClassI;
                case ISO10816MachineClassType.ClassII:
                    return Basics.Enumerations.Iso10816MachineClass.ClassII;
                case ISO10816MachineClassType.ClassIII:
                    return Basics.Enumerations.Iso10816MachineClass.ClassIII;
                case ISO10816MachineClassType.ClassIV:
                    return Basics.Enumerations.Iso10816MachineClass.ClassIV;
                // Any ISO10816MachineClassType value other than the four classes ends here, with
                // the same message as the other direction.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

/*
 * Converts between the business DigitalOutput enumeration and the service type
 * DigitalOutputTypeType, with one override for each direction. Both switches map only PreAlarm and
 * MainAlarm, and they hold the same pairs. A value taken through one direction and back therefore
 * returns the member it started from. Any other value, in either direction, raises
 * CommunicationTranslatorException with the shared message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class DigitalOutputEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.DigitalOutput, DigitalOutputTypeType>
    {
        /// <summary>
        /// Both directions share this message, so the exception text does not say which side held
        /// the unmapped value.
        /// </summary>
        private const string NotDefined = "Not defined output type";

        protected override DigitalOutputTypeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.DigitalOutput value)
        {
            switch (value)
            {
                case Basics.Enumerations.DigitalOutput.PreAlarm:
                    return DigitalOutputTypeType.prealarm;
                case Basics.Enumerations.DigitalOutput.MainAlarm:
                    return DigitalOutputTypeType.mainalarm;
                default:
                    // Any value other than the two cases above ends here, including an integer
                    // cast into the enumeration.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.DigitalOutput ServiceToBusiness(IEntityTranslatorService service, DigitalOutputTypeType value)
        {
            switch (value)
            {
                case DigitalOutputTypeType.prealarm:
                    return Basics.Enumerations.DigitalOutput.PreAlarm;
                case DigitalOutputTypeType.mainalarm:
                    return Basics.Enumerations.DigitalOutput.MainAlarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

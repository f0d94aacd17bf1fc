/*
 * Converts DigitalOutput to DigitalOutputTypeType and back, with two members on each side:
 * PreAlarm pairs with prealarm, and MainAlarm pairs with mainalarm. Both overrides are name-based
 * switches that ignore the service argument and throw a CommunicationTranslatorException for any
 * other value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class DigitalOutputEnumTranslator : EntityMapperTranslator<DigitalOutput, DigitalOutputTypeType>
    {
        private const string NotDefined = "Not defined output type";

        protected override DigitalOutputTypeType BusinessToService(IEntityTranslatorService service, DigitalOutput value)
        {
            switch (value)
            {
                case DigitalOutput.PreAlarm:
                    return DigitalOutputTypeType.prealarm;
                case DigitalOutput.MainAlarm:
                    return DigitalOutputTypeType.mainalarm;
            }
            // Any DigitalOutput value other than the two listed ends here, for instance a member
            // added to the enum without a case.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override DigitalOutput ServiceToBusiness(IEntityTranslatorService service, DigitalOutputTypeType value)
        {
            switch (value)
            {
                case DigitalOutputTypeType.prealarm:
                    return DigitalOutput.PreAlarm;
                case DigitalOutputTypeType.mainalarm:
                    return DigitalOutput.MainAlarm;
            }
            // The reverse direction fails the same way, with the same message.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}

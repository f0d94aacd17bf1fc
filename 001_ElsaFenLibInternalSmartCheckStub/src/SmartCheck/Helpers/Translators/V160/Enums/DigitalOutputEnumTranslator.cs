/*
 * Converts the digital output alarm type between the business DigitalOutput enum and the service
 * DigitalOutputTypeOutputType enum. PreAlarm pairs with prealarm and MainAlarm with mainalarm in
 * both directions, and every other value throws a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Basics = ElsaFen.LibInternal.Basics;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class DigitalOutputEnumTranslator : EntityMapperTranslator<Basics.Enumerations.DigitalOutput, DigitalOutputTypeOutputType>
    {

        private const string NotDefined = "Not defined output type";

        protected override DigitalOutputTypeOutputType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.DigitalOutput value)
        {

            // Only two members are handled, so a business value other than PreAlarm or MainAlarm
            // cannot be converted and reaches the default branch.
            switch (value)
            {
                case Basics.Enumerations.DigitalOutput.PreAlarm:
                    return DigitalOutputTypeOutputType.prealarm;
                case Basics.Enumerations.DigitalOutput.MainAlarm:
                    return DigitalOutputTypeOutputType.mainalarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.DigitalOutput ServiceToBusiness(IEntityTranslatorService service, DigitalOutputTypeOutputType value)
        {
            switch (value)
            {
                case DigitalOutputTypeOutputType.prealarm:
                    return Basics.Enumerations.DigitalOutput.PreAlarm;
                case DigitalOutputTypeOutputType.mainalarm:
                    return Basics.Enumerations.DigitalOutput.MainAlarm;
                // Uses the same NotDefined text as BusinessToService, so the message alone does
                // not show which direction rejected the value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

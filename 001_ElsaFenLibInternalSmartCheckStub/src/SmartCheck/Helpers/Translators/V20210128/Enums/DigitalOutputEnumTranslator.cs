/*
 * Maps the two digital output kinds, pre-alarm and main alarm, between
 * Basics.Enumerations.DigitalOutput and the service type DigitalOutputTypeType, with one switch
 * per direction. The pairing is one to one, so a round trip returns the starting member, and any
 * other value throws CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    public class DigitalOutputEnumTranslator : EntityMapperTranslator<Basics.Enumerations.DigitalOutput, DigitalOutputTypeType>
    {
        private const string NotDefined = "Not defined output type";

        protected override DigitalOutputTypeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.DigitalOutput value)
        {
            switch (value)
            {
                case Basics.Enumerations.DigitalOutput.PreAlarm:
                    return DigitalOutputTypeType.prealarm;
                case Basics.Enumerations.DigitalOutput.MainAlarm:
                    return DigitalOutputTypeType.mainalarm;
                // Any business value other than PreAlarm or MainAlarm ends here and throws instead
                // of picking a default output. This includes an undefined integer cast to the
                // enum.
                default:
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

/*
 * Maps the two digital output kinds, pre-alarm and main alarm, between the business DigitalOutput
 * enum and the service DigitalOutputTypeType enum. Each direction is a two-way switch that is the
 * exact inverse of the other.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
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
                default:
                    // Anything besides PreAlarm and MainAlarm, including an undefined value cast
                    // from an integer, throws CommunicationTranslatorException rather than falling
                    // back to one of the two alarms.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override DigitalOutput ServiceToBusiness(IEntityTranslatorService service, DigitalOutputTypeType value)
        {
            switch (value)
            {
                case DigitalOutputTypeType.prealarm:
                    return DigitalOutput.PreAlarm;
                case DigitalOutputTypeType.mainalarm:
                    return DigitalOutput.MainAlarm;
                default:
                    // Inbound follows the same rule: an unrecognized service value is rejected, so
                    // a new service member needs a case here as well.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

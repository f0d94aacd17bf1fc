/*
 * Translates a digital output alarm type between the business DigitalOutput enumeration and the
 * service DigitalOutputTypeType, pairing PreAlarm with prealarm and MainAlarm with mainalarm in
 * both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class DigitalOutputEnumTranslator : EntityMapperTranslator<DigitalOutput, SmartCheckV20210506.DigitalOutputTypeType>
    {
        private const string NotDefined = "Not defined output type";

        protected override SmartCheckV20210506.DigitalOutputTypeType BusinessToService(IEntityTranslatorService service, DigitalOutput value)
        {
            switch (value)
            {
                case DigitalOutput.PreAlarm:
                    return SmartCheckV20210506.DigitalOutputTypeType.prealarm;

                case DigitalOutput.MainAlarm:
                    return SmartCheckV20210506.DigitalOutputTypeType.mainalarm;

                // Any other business value, such as an integer cast that names no member, throws;
                // nothing is mapped to a default alarm type.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override DigitalOutput ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.DigitalOutputTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20210506.DigitalOutputTypeType.prealarm:
                    return DigitalOutput.PreAlarm;

                case SmartCheckV20210506.DigitalOutputTypeType.mainalarm:
                    return DigitalOutput.MainAlarm;

                // Uses the same message as the opposite direction, so the exception text alone
                // does not show which side held the unmapped value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

/*
 * Converts digital output kinds between the business enumeration and the service-contract
 * enumeration in both directions. Each direction is a switch that maps the two known members one
 * to one and throws a CommunicationTranslatorException for anything else.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class DigitalOutputEnumTranslator : EntityMapperTranslator<DigitalOutput, DigitalOutputTypeType>
    {
        /// <summary>
        /// Both directions share this message, so a failed conversion reads the same whichever side
        /// the bad value came from.
        /// </summary>
        private const string NotDefined = "Not defined output type";

        /// <summary>
        /// The service argument is not used, so the result depends only on value; for example
        /// PreAlarm becomes prealarm.
        /// </summary>
        protected override DigitalOutputTypeType BusinessToService(IEntityTranslatorService service, DigitalOutput value)
        {
            switch (value)
            {
                case DigitalOutput.PreAlarm:
                    return DigitalOutputTypeType.prealarm;
                case DigitalOutput.MainAlarm:
                    return DigitalOutputTypeType.mainalarm;
                default:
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
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

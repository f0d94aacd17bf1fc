/*
 * Converts analog alarm output settings between the business enumeration and the V20220304 service
 * enumeration. BusinessToService and ServiceToBusiness are mirror switches over the same three
 * pairs, so a supported value converted one way and back comes out unchanged. Any value without a
 * case in either direction raises CommunicationTranslatorException with the shared message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using T2Wcf = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using T2BE = ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    public class AnalogAlarmOutputEnumTranslator : EntityMapperTranslator<T2BE.AnalogAlarmOutput, T2Wcf.AnalogOutputTypeType>
    {
        /// <summary>
        /// Both directions use this one message, so the exception does not show which way the
        /// conversion ran or which value failed.
        /// </summary>
        private const string NotDefined = "Not defined alarm output type";

        protected override T2Wcf.AnalogOutputTypeType BusinessToService(IEntityTranslatorService service, T2BE.AnalogAlarmOutput value)
        {
            // Each member is matched by its own case rather than cast, so the result does not
            // depend on the two enums using the same numbers for their members.
            switch (value)
            {
                case T2BE.AnalogAlarmOutput.MainAlarm: 
                    return T2Wcf.AnalogOutputTypeType.mainalarm;
                case T2BE.AnalogAlarmOutput.PreAlarm: 
                    return T2Wcf.AnalogOutputTypeType.prealarm;
                case T2BE.AnalogAlarmOutput.PreAndMainAlarm: 
                    return T2Wcf.AnalogOutputTypeType.preandmainalarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override T2BE.AnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, T2Wcf.AnalogOutputTypeType value)
        {
            switch (value)
            {
                case T2Wcf.AnalogOutputTypeType.mainalarm:
                    return T2BE.AnalogAlarmOutput.MainAlarm;
                case T2Wcf.AnalogOutputTypeType.prealarm:
                    return T2BE.AnalogAlarmOutput.PreAlarm;
                case T2Wcf.AnalogOutputTypeType.preandmainalarm:
                    return T2BE.AnalogAlarmOutput.PreAndMainAlarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

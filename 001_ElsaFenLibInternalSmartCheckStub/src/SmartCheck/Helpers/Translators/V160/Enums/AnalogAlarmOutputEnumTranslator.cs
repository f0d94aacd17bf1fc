/*
 * Converts the three alarm-output values between the business enumeration and the V160 service
 * enumeration, in both directions. The two switch methods override the EntityMapperTranslator base
 * and ignore the translator service they receive. A value with no case, such as an integer cast to
 * either enum outside its named members, throws a CommunicationTranslatorException with the
 * NotDefined message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class AnalogAlarmOutputEnumTranslator :
        EntityMapperTranslator<Basics.Enumerations.AnalogAlarmOutput, AnalogAlarmOutputTypeOutputType>
    {
        protected override AnalogAlarmOutputTypeOutputType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.AnalogAlarmOutput value)
        {
            // The cases pair members one to one, so a value sent out and read back returns
            // unchanged. A member added to either enumeration falls to default and throws until a
            // case is added in both methods.
            switch (value)
            {
                case Basics.Enumerations.AnalogAlarmOutput.MainAlarm:
                    return AnalogAlarmOutputTypeOutputType.mainalarm;
                case Basics.Enumerations.AnalogAlarmOutput.PreAlarm:
                    return AnalogAlarmOutputTypeOutputType.prealarm;
                case Basics.Enumerations.AnalogAlarmOutput.PreAndMainAlarm:
                    return AnalogAlarmOutputTypeOutputType.preandmainalarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.AnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, AnalogAlarmOutputTypeOutputType value)
        {
            switch (value)
            {
                case AnalogAlarmOutputTypeOutputType.mainalarm:
                    return Basics.Enumerations.AnalogAlarmOutput.MainAlarm;
                case AnalogAlarmOutputTypeOutputType.prealarm:
                    return Basics.Enumerations.AnalogAlarmOutput.PreAlarm;
                case AnalogAlarmOutputTypeOutputType.preandmainalarm:
                    return Basics.Enumerations.AnalogAlarmOutput.PreAndMainAlarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #region Message definitions

        /// <summary>
        /// Both directions share this message, so the exception does not say which side held the
        /// unmapped value.
        /// </summary>
        private const string NotDefined = "Not defined alarm output type";
        #endregion
    }
}

/*
 * Converts the alarm output setting in both directions between the business enumeration and the
 * generated SmartCheck V100 enumeration, one member to one member. Each direction is a switch over
 * the three known members, and any other value stops the translation with an exception instead of
 * falling back to a default.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class AnalogAlarmOutputEnumTranslator : EntityMapperTranslator<AnalogAlarmOutput, AnalogAlarmOutputTypeOutputType>
    {
        /// <summary>
        /// Both directions use this one message, so the text alone does not say which side held the
        /// unknown value.
        /// </summary>
        private const string NotDefined = "Not defined alarm output type";

        protected override AnalogAlarmOutputTypeOutputType BusinessToService(
            IEntityTranslatorService service,
            AnalogAlarmOutput value)
        {
            switch (value)
            {
                case AnalogAlarmOutput.MainAlarm:
                    return AnalogAlarmOutputTypeOutputType.mainalarm;

                case AnalogAlarmOutput.PreAlarm:
                    return AnalogAlarmOutputTypeOutputType.prealarm;

                case AnalogAlarmOutput.PreAndMainAlarm:
                    return AnalogAlarmOutputTypeOutputType.preandmainalarm;

                // Reached by any value outside the three named members, for example an integer
                // cast to the enum that has no name, so no partial mapping is ever returned.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override AnalogAlarmOutput ServiceToBusiness(
            IEntityTranslatorService service,
            AnalogAlarmOutputTypeOutputType value)
        {
            switch (value)
            {
                case AnalogAlarmOutputTypeOutputType.mainalarm:
                    return AnalogAlarmOutput.MainAlarm;

                case AnalogAlarmOutputTypeOutputType.prealarm:
                    return AnalogAlarmOutput.PreAlarm;

                case AnalogAlarmOutputTypeOutputType.preandmainalarm:
                    return AnalogAlarmOutput.PreAndMainAlarm;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

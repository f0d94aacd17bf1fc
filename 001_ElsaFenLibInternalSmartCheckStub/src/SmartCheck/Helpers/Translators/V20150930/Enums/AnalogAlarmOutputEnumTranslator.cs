/*
 * Converts the business AnalogAlarmOutput enum to the service AnalogOutputTypeType and back,
 * pairing the three members MainAlarm, PreAlarm and PreAndMainAlarm one to one in each override.
 * Any other value, such as an integer cast to either enum, throws CommunicationTranslatorException
 * instead of falling back to a default member.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    public class AnalogAlarmOutputEnumTranslator : EntityMapperTranslator<Basics.Enumerations.AnalogAlarmOutput, AnalogOutputTypeType>
    {
        /// <summary>
        /// Shared by both directions, so a failed conversion reports the same text whichever way it
        /// ran.
        /// </summary>
        private const string NotDefined = "Not defined alarm output type";

        protected override AnalogOutputTypeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.AnalogAlarmOutput value)
        {
            switch (value)
            {
                case Basics.Enumerations.AnalogAlarmOutput.MainAlarm:
                    return AnalogOutputTypeType.mainalarm;
                case Basics.Enumerations.AnalogAlarmOutput.PreAlarm:
                    return AnalogOutputTypeType.prealarm;
                case Basics.Enumerations.AnalogAlarmOutput.PreAndMainAlarm:
                    return AnalogOutputTypeType.preandmainalarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Exact inverse of BusinessToService; a member added to one enum needs a case in both
        /// switches, or a round trip through the service throws.
        /// </summary>
        protected override Basics.Enumerations.AnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, AnalogOutputTypeType value)
        {
            switch (value)
            {
                case AnalogOutputTypeType.mainalarm:
                    return Basics.Enumerations.AnalogAlarmOutput.MainAlarm;
                case AnalogOutputTypeType.prealarm:
                    return Basics.Enumerations.AnalogAlarmOutput.PreAlarm;
                case AnalogOutputTypeType.preandmainalarm:
                    return Basics.Enumerations.AnalogAlarmOutput.PreAndMainAlarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

/*
 * Maps the analog alarm output setting one to one between the business enumeration and the
 * V20181030 service enumeration, in both directions. Each override is a switch with one case per
 * known member, so the pair stays symmetric: MainAlarm goes out as mainalarm, and mainalarm comes
 * back as MainAlarm.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Class AnalogAlarmOutputEnumTranslator to manage translations between service and business object.
    /// </summary>
    public class AnalogAlarmOutputEnumTranslator : EntityMapperTranslator<AnalogAlarmOutput, AnalogOutputTypeType>
    {
        /// <summary>
        /// Both directions use this message, so any value without a case, such as an integer cast
        /// to either enum, ends in a CommunicationTranslatorException carrying this text.
        /// </summary>
        private const string NotDefined = "Not defined alarm output type";

        protected override AnalogOutputTypeType BusinessToService(IEntityTranslatorService service, AnalogAlarmOutput value)
        {
            switch (value)
            {
                case AnalogAlarmOutput.MainAlarm:
                    return AnalogOutputTypeType.mainalarm;
                case AnalogAlarmOutput.PreAlarm:
                    return AnalogOutputTypeType.prealarm;
                case AnalogAlarmOutput.PreAndMainAlarm:
                    return AnalogOutputTypeType.preandmainalarm;
                default:
                    // No fallback member is chosen, so an unmapped value fails here instead of
                    // being sent as a default.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override AnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, AnalogOutputTypeType value)
        {
            switch (value)
            {
                case AnalogOutputTypeType.mainalarm:
                    return AnalogAlarmOutput.MainAlarm;
                case AnalogOutputTypeType.prealarm:
                    return AnalogAlarmOutput.PreAlarm;
                case AnalogOutputTypeType.preandmainalarm:
                    return AnalogAlarmOutput.PreAndMainAlarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

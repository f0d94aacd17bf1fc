/*
 * Converts alarm output settings between the business enum and the service-side enum in both
 * directions, with one switch per direction. Any value without an explicit case makes either
 * direction throw CommunicationTranslatorException instead of returning a fallback.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using SmartCheckV20221117 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using AnalogAlarmOutput = ElsaFen.LibInternal.Basics.Enumerations.AnalogAlarmOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class AnalogAlarmOutputEnumTranslator : EntityMapperTranslator<AnalogAlarmOutput, SmartCheckV20221117.AnalogOutputTypeType>
    {
        /// <summary>
        /// Both directions share this message, so the text alone does not show which way a failed
        /// conversion ran.
        /// </summary>
        private const string NotDefined = "Not defined alarm output type";

        protected override SmartCheckV20221117.AnalogOutputTypeType BusinessToService(IEntityTranslatorService service, AnalogAlarmOutput value)
        {
            switch (value)
            {
                case AnalogAlarmOutput.MainAlarm: return SmartCheckV20221117.AnalogOutputTypeType.mainalarm;
                case AnalogAlarmOutput.PreAlarm: return SmartCheckV20221117.AnalogOutputTypeType.prealarm;
                case AnalogAlarmOutput.PreAndMainAlarm: return SmartCheckV20221117.AnalogOutputTypeType.preandmainalarm;
                // Any unlisted value ends here, including an integer cast to the enum that names
                // no member. A member added to either enum needs a case here and in the reverse
                // switch.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override AnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.AnalogOutputTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20221117.AnalogOutputTypeType.mainalarm: return AnalogAlarmOutput.MainAlarm;
                case SmartCheckV20221117.AnalogOutputTypeType.prealarm: return AnalogAlarmOutput.PreAlarm;
                case SmartCheckV20221117.AnalogOutputTypeType.preandmainalarm: return AnalogAlarmOutput.PreAndMainAlarm;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

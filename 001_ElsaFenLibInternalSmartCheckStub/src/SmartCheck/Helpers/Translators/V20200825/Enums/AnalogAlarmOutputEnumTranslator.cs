/*
 * Converts alarm-output values between the business enumeration AnalogAlarmOutput and the service
 * type AnalogOutputTypeType, one fixed pair per member, in both directions. Each direction is a
 * switch over the incoming value. Any value that no case names ends in a
 * CommunicationTranslatorException rather than a default result.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class AnalogAlarmOutputEnumTranslator : EntityMapperTranslator<AnalogAlarmOutput, AnalogOutputTypeType>
    {
        #region Constants

        /// <summary>
        /// Both directions use this as the exception message, so a failure does not say which side
        /// the unknown value came from.
        /// </summary>
        private const string NotDefined = "Not defined alarm output type";

        #endregion

        #region Protected Methods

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
                // Reached by any value outside the three named members, for example an integer
                // cast to the enum; no fallback member is returned.
                default:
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

        #endregion
    }
}

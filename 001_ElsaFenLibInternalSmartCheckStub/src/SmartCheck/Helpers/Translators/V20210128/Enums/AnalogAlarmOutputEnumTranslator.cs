/*
 * Converts alarm output kinds one to one, in both directions, between the business enumeration
 * AnalogAlarmOutput and the service enumeration AnalogOutputTypeType, as the two overrides of
 * EntityMapperTranslator. Each direction is a switch over the same three members, and any other
 * value throws CommunicationTranslatorException, so both switches must change together when either
 * enumeration gains a member.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    /// <summary>
    /// Translator between <see cref="AnalogAlarmOutput"/> and <see cref="AnalogOutputTypeType"/>.
    /// </summary>
    public class AnalogAlarmOutputEnumTranslator : EntityMapperTranslator<AnalogAlarmOutput,
        AnalogOutputTypeType>
    {
        /// <summary>
        /// Shared by both directions, so an unmapped value gives the same message whichever way it
        /// fails.
        /// </summary>
        private const string NotDefined = "Not defined alarm output type";

        /// <summary>
        /// Matches by member rather than by number, so the two enumerations may number their
        /// members differently.
        /// </summary>
        protected override AnalogOutputTypeType BusinessToService(IEntityTranslatorService service,
            AnalogAlarmOutput value)
        {
            switch (value)
            {
                case AnalogAlarmOutput.MainAlarm:
                    return AnalogOutputTypeType.mainalarm;

                case AnalogAlarmOutput.PreAlarm:
                    return AnalogOutputTypeType.prealarm;

                case AnalogAlarmOutput.PreAndMainAlarm:
                    return AnalogOutputTypeType.preandmainalarm;

                // Reached by an integer cast to the enumeration that names none of the three
                // members, or by a member that has no case yet.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService, so each of the three members comes back unchanged after a
        /// round trip.
        /// </summary>
        protected override AnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service,
            AnalogOutputTypeType value)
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

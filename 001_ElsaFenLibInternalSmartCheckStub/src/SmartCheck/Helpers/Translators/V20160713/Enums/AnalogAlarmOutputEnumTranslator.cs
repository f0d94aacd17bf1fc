using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    /// <summary>
    /// Translates analog alarm output enum between developer (<see cref="AnalogAlarmOutput"/>) and Smart Server (<see cref="AnalogOutputTypeType"/>).
    /// </summary>
    public class AnalogAlarmOutputEnumTranslator : EntityMapperTranslator<AnalogAlarmOutput, AnalogOutputTypeType>
    {
        /// <summary>
        /// Shared message for both directions, so an unmapped value reads the same whichever way it
        /// is translated.
        /// </summary>
        private const string NotDefined = "Not defined alarm output type";

        /// <summary>
        /// Translates analog alarm output enum from <see cref="AnalogAlarmOutput"/> to <see cref="AnalogOutputTypeType"/>.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="AnalogAlarmOutput"/> instance.</param>
        /// <returns><see cref="AnalogOutputTypeType"/> instance.</returns>
        protected override AnalogOutputTypeType BusinessToService(IEntityTranslatorService service, AnalogAlarmOutput value)
        {
            // Only the three listed values map; any other value, including a value added to the
            // enum later, throws instead of falling back to a default.
            switch (value)
            {
                case AnalogAlarmOutput.MainAlarm:
                    return AnalogOutputTypeType.mainalarm;
                case AnalogAlarmOutput.PreAlarm:
                    return AnalogOutputTypeType.prealarm;
                case AnalogAlarmOutput.PreAndMainAlarm:
                    return AnalogOutputTypeType.preandmainalarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Translates analog alarm output enum from <see cref="AnalogOutputTypeType"/> to <see cref="AnalogAlarmOutput"/>.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="AnalogOutputTypeType"/> instance.</param>
        /// <returns><see cref="AnalogAlarmOutput"/> instance.</returns>
        protected override AnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, AnalogOutputTypeType value)
        {
            // Only the three service values map; anything else throws, so adding a value on either
            // side needs a case here and in the method above.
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

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    /// <summary>
    /// Maps output types; the unqualified service names PreAlarm and MainAlarm stand for the upper
    /// alarms, while the lower ones carry a Lower prefix.
    /// </summary>
    public class OutputTypeEnumTranslator : EntityMapperTranslator<OutputType, SmartCheckV20210128.OutputTypeType>
    {
        /// <summary>
        /// This message text matches the one used for the current range translator.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        protected override SmartCheckV20210128.OutputTypeType BusinessToService(IEntityTranslatorService service, OutputType value)
        {
            switch (value)
            {
                case OutputType.ALARM: return SmartCheckV20210128.OutputTypeType.Alarm;
                case OutputType.VALUE: return SmartCheckV20210128.OutputTypeType.Value;
                // UPPER_PRE_ALARM and UPPER_MAIN_ALARM map to names without Upper; changing this
                // pairing in one method only breaks the round trip.
                case OutputType.UPPER_PRE_ALARM: return SmartCheckV20210128.OutputTypeType.PreAlarm;
                case OutputType.UPPER_MAIN_ALARM: return SmartCheckV20210128.OutputTypeType.MainAlarm;
                case OutputType.LOWER_PRE_ALARM: return SmartCheckV20210128.OutputTypeType.LowerPreAlarm;
                case OutputType.LOWER_MAIN_ALARM: return SmartCheckV20210128.OutputTypeType.LowerMainAlarm;
            }
            
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override OutputType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.OutputTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20210128.OutputTypeType.Alarm: return OutputType.ALARM;
                case SmartCheckV20210128.OutputTypeType.Value: return OutputType.VALUE;
                case SmartCheckV20210128.OutputTypeType.PreAlarm: return OutputType.UPPER_PRE_ALARM;
                case SmartCheckV20210128.OutputTypeType.MainAlarm: return OutputType.UPPER_MAIN_ALARM;
                case SmartCheckV20210128.OutputTypeType.LowerPreAlarm: return OutputType.LOWER_PRE_ALARM;
                case SmartCheckV20210128.OutputTypeType.LowerMainAlarm: return OutputType.LOWER_MAIN_ALARM;
            }

            // Output types from the device without a case here fail the translation.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}

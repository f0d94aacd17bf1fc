/*
 * Translates output types between the business OutputType enum and the SmartCheckV20210128
 * OutputTypeType in both directions. The types are alarm, value, pre-alarm, main alarm, and lower
 * pre-alarm and lower main alarm. Member names match on both sides, and each of the six pairs is
 * listed explicitly in each direction. A value with no case ends in
 * CommunicationTranslatorException carrying the NotDefined text.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class OutputTypeEnumTranslator : EntityMapperTranslator<OutputType, SmartCheckV20210128.OutputTypeType>
    {
        /// <summary>
        /// Text of the exception thrown by both methods for an unmapped value.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        /// <summary>
        /// Example: OutputType.MainAlarm returns MainAlarm, and converting that back gives
        /// OutputType.MainAlarm.
        /// </summary>
        protected override SmartCheckV20210128.OutputTypeType BusinessToService(IEntityTranslatorService service, OutputType value)
        {
            switch (value)
            {
                case OutputType.Alarm: return SmartCheckV20210128.OutputTypeType.Alarm;
                case OutputType.Value: return SmartCheckV20210128.OutputTypeType.Value;
                case OutputType.PreAlarm: return SmartCheckV20210128.OutputTypeType.PreAlarm;
                case OutputType.MainAlarm: return SmartCheckV20210128.OutputTypeType.MainAlarm;
                // The lower variants are separate members on both sides, so LowerPreAlarm maps to
                // LowerPreAlarm and never collapses into PreAlarm.
                case OutputType.LowerPreAlarm: return SmartCheckV20210128.OutputTypeType.LowerPreAlarm;
                case OutputType.LowerMainAlarm: return SmartCheckV20210128.OutputTypeType.LowerMainAlarm;
            }
            
            // Reached only if none of the six cases returned.
            throw new CommunicationTranslatorException(NotDefined);
        }

        /// <summary>
        /// Inverse of BusinessToService, with the same six pairs.
        /// </summary>
        protected override OutputType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.OutputTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20210128.OutputTypeType.Alarm: return OutputType.Alarm;
                case SmartCheckV20210128.OutputTypeType.Value: return OutputType.Value;
                case SmartCheckV20210128.OutputTypeType.PreAlarm: return OutputType.PreAlarm;
                case SmartCheckV20210128.OutputTypeType.MainAlarm: return OutputType.MainAlarm;
                case SmartCheckV20210128.OutputTypeType.LowerPreAlarm: return OutputType.LowerPreAlarm;
                case SmartCheckV20210128.OutputTypeType.LowerMainAlarm: return OutputType.LowerMainAlarm;
            }

            // Unknown service output types stop here instead of being mapped to a fallback output
            // type.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}

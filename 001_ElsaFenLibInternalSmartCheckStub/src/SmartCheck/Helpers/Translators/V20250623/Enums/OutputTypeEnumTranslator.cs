/*
 * Maps output types between the business OutputType enum and the service OutputTypeType, which use
 * the same member names: Alarm, Value, PreAlarm, MainAlarm, LowerPreAlarm and LowerMainAlarm. Each
 * method is a switch over those six members, and one is the exact reverse of the other. For
 * example, LowerPreAlarm goes out as LowerPreAlarm and comes back as LowerPreAlarm. Because
 * matching is by case label, the result does not depend on the enums' underlying integers.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class OutputTypeEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.OutputType, OutputTypeType>
    {
        /// <summary>
        /// Shared text for the exception that either method raises when a value has no case.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        protected override OutputTypeType BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.OutputType value)
        {
            switch (value)
            {
                case ElsaFen.LibInternal.Basics.Enumerations.OutputType.Alarm:
                    return OutputTypeType.Alarm;
                case ElsaFen.LibInternal.Basics.Enumerations.OutputType.Value:
                    return OutputTypeType.Value;
                case ElsaFen.LibInternal.Basics.Enumerations.OutputType.PreAlarm:
                    return OutputTypeType.PreAlarm;
                case ElsaFen.LibInternal.Basics.Enumerations.OutputType.MainAlarm:
                    return OutputTypeType.MainAlarm;
                case ElsaFen.LibInternal.Basics.Enumerations.OutputType.LowerPreAlarm:
                    return OutputTypeType.LowerPreAlarm;
                case ElsaFen.LibInternal.Basics.Enumerations.OutputType.LowerMainAlarm:
                    return OutputTypeType.LowerMainAlarm;
                default:
                    // Any value outside the six cases, such as an integer cast to the enum, throws
                    // CommunicationTranslatorException instead of being passed through.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService. A member added to either enum needs a case in both switches
        /// to convert in both directions.
        /// </summary>
        protected override ElsaFen.LibInternal.Basics.Enumerations.OutputType ServiceToBusiness(IEntityTranslatorService service, OutputTypeType value)
        {
            switch (value)
            {
                case OutputTypeType.Alarm:
                    return ElsaFen.LibInternal.Basics.Enumerations.OutputType.Alarm;
                case OutputTypeType.Value:
                    return ElsaFen.LibInternal.Basics.Enumerations.OutputType.Value;
                case OutputTypeType.PreAlarm:
                    return ElsaFen.LibInternal.Basics.Enumerations.OutputType.PreAlarm;
                case OutputTypeType.MainAlarm:
                    return ElsaFen.LibInternal.Basics.Enumerations.OutputType.MainAlarm;
                case OutputTypeType.LowerPreAlarm:
                    return ElsaFen.LibInternal.Basics.Enumerations.OutputType.LowerPreAlarm;
                case OutputTypeType.LowerMainAlarm:
                    return ElsaFen.LibInternal.Basics.Enumerations.OutputType.LowerMainAlarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

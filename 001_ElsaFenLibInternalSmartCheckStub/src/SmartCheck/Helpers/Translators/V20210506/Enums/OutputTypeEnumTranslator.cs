/*
 * Translates output kinds between OutputType and OutputTypeType in both directions; members on the
 * two sides have identical names. Each switch lists six pairs: Alarm, Value, PreAlarm, MainAlarm,
 * LowerPreAlarm and LowerMainAlarm. Each direction keeps its own switch, so a member added to only
 * one of them converts one way but throws CommunicationTranslatorException on the way back.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// Translates the output type representation.
    /// </summary>
    public class OutputTypeEnumTranslator : EntityMapperTranslator<OutputType, OutputTypeType>
    {
        /// <summary>
        /// Both default branches of this class throw with this string.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        /// <inheritdoc />
        protected override OutputTypeType BusinessToService(IEntityTranslatorService service, OutputType value)
        {
            // The names are identical on both sides, yet the mapping goes case by case rather than
            // by numeric cast, so the two enums may order or number their members differently.
            switch (value)
            {
                case OutputType.Alarm:
                    return OutputTypeType.Alarm;
                case OutputType.Value:
                    return OutputTypeType.Value;
                case OutputType.PreAlarm:
                    return OutputTypeType.PreAlarm;
                case OutputType.MainAlarm:
                    return OutputTypeType.MainAlarm;

                // The two lower alarm kinds stay distinct members and are not folded into PreAlarm
                // or MainAlarm.
                case OutputType.LowerPreAlarm:
                    return OutputTypeType.LowerPreAlarm;
                case OutputType.LowerMainAlarm:
                    return OutputTypeType.LowerMainAlarm;
                default:
                    // Any value without a case ends here, for example (OutputType)42 produced by a
                    // cast.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override OutputType ServiceToBusiness(IEntityTranslatorService service, OutputTypeType value)
        {
            // This is the exact inverse of the switch above, so OutputTypeType.LowerMainAlarm
            // returns OutputType.LowerMainAlarm.
            switch (value)
            {
                case OutputTypeType.Alarm:
                    return OutputType.Alarm;
                case OutputTypeType.Value:
                    return OutputType.Value;
                case OutputTypeType.PreAlarm:
                    return OutputType.PreAlarm;
                case OutputTypeType.MainAlarm:
                    return OutputType.MainAlarm;

                // The lower alarm kinds map back one to one, like the other four.
                case OutputTypeType.LowerPreAlarm:
                    return OutputType.LowerPreAlarm;
                case OutputTypeType.LowerMainAlarm:
                    return OutputType.LowerMainAlarm;
                default:
                    // Unlisted service values throw rather than mapping to a fallback kind.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}

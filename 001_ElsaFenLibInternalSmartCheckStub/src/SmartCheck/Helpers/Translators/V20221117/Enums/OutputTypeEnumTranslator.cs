/*
 * Maps the kind of value an output carries between OutputType and the service's OutputTypeType, in
 * both directions. Both enums have the same six member names: alarm, value, pre-alarm, main alarm,
 * lower pre-alarm and lower main alarm. Each case returns the like-named member of the other side,
 * and since both switches list the same six cases, a round trip returns the starting member. Any
 * value outside them throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class OutputTypeEnumTranslator : EntityMapperTranslator<OutputType, OutputTypeType>
	{
		private const string NotDefined = "Not defined output current range";

		protected override OutputTypeType BusinessToService(IEntityTranslatorService service, OutputType value)
		{
			switch(value)
			{
				case OutputType.Alarm:
					return OutputTypeType.Alarm;

				case OutputType.Value:
					return OutputTypeType.Value;

                case OutputType.PreAlarm:
                    return OutputTypeType.PreAlarm;
                        
                case OutputType.MainAlarm:
                    return OutputTypeType.MainAlarm;

                // The lower alarm kinds have their own members on both sides instead of folding
                // into PreAlarm or MainAlarm, so LowerPreAlarm stays distinct through a round
                // trip.
                case OutputType.LowerPreAlarm:
                    return OutputTypeType.LowerPreAlarm;

                case OutputType.LowerMainAlarm:
                    return OutputTypeType.LowerMainAlarm;

                default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		protected override OutputType ServiceToBusiness(IEntityTranslatorService service, OutputTypeType value)
		{
			switch(value)
			{
				case OutputTypeType.Alarm:
					return OutputType.Alarm;

				case OutputTypeType.Value:
					return OutputType.Value;

                case OutputTypeType.PreAlarm:
                    return OutputType.PreAlarm;

                case OutputTypeType.MainAlarm:
                    return OutputType.MainAlarm;

                case OutputTypeType.LowerPreAlarm:
                    return OutputType.LowerPreAlarm;

                case OutputTypeType.LowerMainAlarm:
                    return OutputType.LowerMainAlarm;

                default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}

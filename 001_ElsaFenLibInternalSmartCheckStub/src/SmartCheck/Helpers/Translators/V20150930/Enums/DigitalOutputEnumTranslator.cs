/*
 * Maps digital output kinds between the business enum DigitalOutput and the service enum
 * DigitalOutputTypeType. Only two pairs exist: PreAlarm with prealarm and MainAlarm with
 * mainalarm. Both overrides use the same pairs, so a round trip returns the starting value.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class DigitalOutputEnumTranslator : EntityMapperTranslator<DigitalOutput, DigitalOutputTypeType>
	{
		private const string NotDefined = "Not defined output type";

		protected override DigitalOutputTypeType BusinessToService(IEntityTranslatorService service, DigitalOutput value)
		{
			switch (value)
			{
				case DigitalOutput.PreAlarm:
					return DigitalOutputTypeType.prealarm;

				case DigitalOutput.MainAlarm:
					return DigitalOutputTypeType.mainalarm;

				// Any other DigitalOutput value has no service counterpart, so it throws
				// CommunicationTranslatorException instead of picking one of the two alarms.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		protected override DigitalOutput ServiceToBusiness(IEntityTranslatorService service, DigitalOutputTypeType value)
		{
			switch (value)
			{
				case DigitalOutputTypeType.prealarm:
					return DigitalOutput.PreAlarm;

				case DigitalOutputTypeType.mainalarm:
					return DigitalOutput.MainAlarm;

				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}

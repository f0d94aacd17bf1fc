/*
 * Converts alarm-output values one to one between the business AnalogAlarmOutput enum and the
 * SmartCheckV20230919 AnalogOutputTypeType enum, in both directions. Each direction is a switch
 * over the same three pairs, so a value sent out and read back comes back unchanged. Any other
 * value throws CommunicationTranslatorException carrying NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
	public class AnalogAlarmOutputEnumTranslator : EntityMapperTranslator<AnalogAlarmOutput, SmartCheckStub.SmartCheckV20230919.AnalogOutputTypeType>
	{
		/// <summary>
		/// Both directions share this message, so the exception text does not show which side held
		/// the unknown value.
		/// </summary>
		private const string NotDefined = "Not defined alarm output type";
		protected override SmartCheckStub.SmartCheckV20230919.AnalogOutputTypeType BusinessToService(IEntityTranslatorService service, AnalogAlarmOutput value)
		{
			switch (value)
			{
				case AnalogAlarmOutput.MainAlarm:
					return SmartCheckStub.SmartCheckV20230919.AnalogOutputTypeType.mainalarm;
				case AnalogAlarmOutput.PreAlarm:
					return SmartCheckStub.SmartCheckV20230919.AnalogOutputTypeType.prealarm;
				case AnalogAlarmOutput.PreAndMainAlarm:
					return SmartCheckStub.SmartCheckV20230919.AnalogOutputTypeType.preandmainalarm;
				// Reached by a business value cast from a number outside the three named members,
				// or by a member added to the enum without a case here.
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}

		protected override AnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20230919.AnalogOutputTypeType value)
		{
			switch (value)
			{
				case SmartCheckStub.SmartCheckV20230919.AnalogOutputTypeType.mainalarm:
					return AnalogAlarmOutput.MainAlarm;
				case SmartCheckStub.SmartCheckV20230919.AnalogOutputTypeType.prealarm:
					return AnalogAlarmOutput.PreAlarm;
				case SmartCheckStub.SmartCheckV20230919.AnalogOutputTypeType.preandmainalarm:
					return AnalogAlarmOutput.PreAndMainAlarm;
				default:
					throw new CommunicationTranslatorException(NotDefined);
			}
		}
	}
}

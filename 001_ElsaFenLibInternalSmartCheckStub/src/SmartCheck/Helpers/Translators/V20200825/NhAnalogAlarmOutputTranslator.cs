/*
 * Translates an analog alarm output whose Item is either a current or a voltage output, picking
 * the target type from the runtime type of Item and translating OutputType alongside it. Current
 * is checked first, then voltage. Any other Item, including null, reaches the no-choice exception.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	public class NhAnalogAlarmOutputTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhAnalogAlarmOutput, AnalogAlarmOutputType>
	{
		protected override AnalogAlarmOutputType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAnalogAlarmOutput value)
		{
			try
			{
				if (value.Item is NhOutputCurrent)
				{
					return new AnalogAlarmOutputType { Item = service.Translate<OutputCurrentType>(value.Item), OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType) };
				}
				if (value.Item is NhOutputVoltage)
				{
					return new AnalogAlarmOutputType { Item = service.Translate<OutputVoltageType>(value.Item), OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType) };
				}
				// This throw is inside the try, so the catch below rewraps it. Callers see a
				// "Cannot translate" exception whose inner exception carries the no-choice
				// message.
				throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhAnalogAlarmOutput)));
			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAnalogAlarmOutput)), e);
			}
		}

		protected override NhAnalogAlarmOutput ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AnalogAlarmOutputType value)
		{
			try
			{
				if (value.Item is OutputCurrentType)
				{
					// The output type maps to AnalogAlarmOutput here, the business-side
					// counterpart of the AnalogOutputTypeType used in the other direction.
					return new NhAnalogAlarmOutput { Item = service.Translate<NhOutputCurrent>(value.Item), OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType) };
				}
				if (value.Item is OutputVoltageType)
				{
					return new NhAnalogAlarmOutput { Item = service.Translate<NhOutputVoltage>(value.Item), OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType) };
				}
				// As above, this no-choice exception ends up as the inner exception of the one
				// rethrown by the catch.
				throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(AnalogAlarmOutputType)));
			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AnalogAlarmOutputType)), e);
			}
		}
	}
}

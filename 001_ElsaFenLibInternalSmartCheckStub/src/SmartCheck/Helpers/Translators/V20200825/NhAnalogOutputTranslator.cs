/*
 * Translates an analog output whose Item is a current or voltage output, choosing the target Item
 * type from the runtime type of the source and copying Offset and Scaling unchanged. It follows
 * the same choice pattern as the analog alarm output translator but carries offset and scaling
 * instead of an output type.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	public class NhAnalogOutputTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhAnalogOutput, AnalogOutputType>
	{
		protected override AnalogOutputType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAnalogOutput value)
		{
			try
			{
				if (value.Item is NhOutputCurrent)
				{
					return new AnalogOutputType { Item = service.Translate<OutputCurrentType>(value.Item), Offset = value.Offset, Scaling = value.Scaling, };
				}
				if (value.Item is NhOutputVoltage)
				{
					return new AnalogOutputType { Item = service.Translate<OutputVoltageType>(value.Item), Offset = value.Offset, Scaling = value.Scaling, };
				}
				// Thrown inside the try, so the catch rewraps it and the no-choice message appears
				// only as the inner exception; a null Item lands here too.
				throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhAnalogOutput)));
			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAnalogOutput)), e);
			}
		}

		protected override NhAnalogOutput ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AnalogOutputType value)
		{
			try
			{
				if (value.Item is OutputCurrentType)
				{
					return new NhAnalogOutput { Item = service.Translate<NhOutputCurrent>(value.Item), Offset = value.Offset, Scaling = value.Scaling, };
				}
				// Checked after the current case, in the same order as BusinessToService.
				if (value.Item is OutputVoltageType)
				{
					return new NhAnalogOutput { Item = service.Translate<NhOutputVoltage>(value.Item), Offset = value.Offset, Scaling = value.Scaling, };
				}
				throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(AnalogOutputType)));
			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AnalogOutputType)), e);
			}
		}
	}
}

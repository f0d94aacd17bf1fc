/*
 * Converts an analog output between the business entity and the SmartCheck V20250623 service type
 * in both directions, keeping Offset and Scaling and handing the nested Item to the translator
 * service. The runtime type of Item picks the target type: a current output or a voltage output,
 * each translated by the service into its counterpart. Any other Item, including null, is
 * rejected.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using EntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhAnalogOutputTranslator : EntityMapperTranslator<NhAnalogOutput, SmartCheckStub.SmartCheckV20250623.AnalogOutputType>
	{
		protected override SmartCheckStub.SmartCheckV20250623.AnalogOutputType BusinessToService(EntityTranslatorService service, NhAnalogOutput value)
		{
			try
			{
				if (value.Item is NhOutputCurrent)
					return new SmartCheckStub.SmartCheckV20250623.AnalogOutputType()
					{
					Item = service.Translate<SmartCheckStub.SmartCheckV20250623.OutputCurrentType>(value.Item),
						Offset = value.Offset,
						Scaling = value.Scaling,
					};
				if (value.Item is NhOutputVoltage)
					return new SmartCheckStub.SmartCheckV20250623.AnalogOutputType()
					{
					Item = service.Translate<SmartCheckStub.SmartCheckV20250623.OutputVoltageType>(value.Item),
						Offset = value.Offset,
						Scaling = value.Scaling,
					};
				else throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhAnalogOutput)));
			}
			catch (Exception ex)
			{
				// The 'No choice' exception thrown inside the try block also lands here, so
				// callers get a 'Cannot translate' exception whose inner exception carries the 'No
				// choice' message. A null value fails the same way, through its
				// NullReferenceException.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAnalogOutput)), ex);
			}
		}

		
		protected override NhAnalogOutput ServiceToBusiness(EntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.AnalogOutputType value)
		{
			try
			{
				// Offset and Scaling are cast explicitly to Single in this direction, while
				// BusinessToService assigns them without a cast.
				if (value.Item is SmartCheckStub.SmartCheckV20250623.OutputCurrentType)
					return new NhAnalogOutput()
					{
						Item = service.Translate<NhOutputCurrent>(value.Item),
						Offset = (Single)value.Offset,
						Scaling = (Single)value.Scaling,
					};
				if (value.Item is SmartCheckStub.SmartCheckV20250623.OutputVoltageType)
					return new NhAnalogOutput()
					{
						Item = service.Translate<NhOutputVoltage>(value.Item),
						Offset = (Single)value.Offset,
						Scaling = (Single)value.Scaling,
					};
				else throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SmartCheckStub.SmartCheckV20250623.AnalogOutputType)));
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.AnalogOutputType)), ex);
			}
		}
	}
}

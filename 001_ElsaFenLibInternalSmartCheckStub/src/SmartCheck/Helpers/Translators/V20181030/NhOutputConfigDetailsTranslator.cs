/*
 * Converts output configuration details, whose Item holds one of three output kinds: analog alarm,
 * analog or digital. Both directions test the runtime type of Item in a fixed order. Each returns
 * a new wrapper whose Item the service has translated into the matching type on the other side.
 * Any other Item, or a null one, throws, and the error is wrapped.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhOutputConfigDetailsTranslator : EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
	{
		protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
		{
			try
			{
				// Each branch builds a new wrapper that holds only the translated Item; no other
				// member of the details object is carried over.
				if (value.Item is NhAnalogAlarmOutput)
				{
					return new OutputConfigDetailsXmlType()
					{
						Item = service.Translate<AnalogAlarmOutputType>(value.Item),
					};

				}
				else if (value.Item is NhAnalogOutput)
				{
					return new OutputConfigDetailsXmlType()
					{
						Item = service.Translate<AnalogOutputType>(value.Item),
					};
				}
				else if (value.Item is NhDigitalOutput)
				{
					return new OutputConfigDetailsXmlType()
					{
						Item = service.Translate<DigitalOutputType>(value.Item),
					};
				}
				else
				{
					// Thrown inside the try, so the catch below wraps it as the inner exception of
					// a "Cannot translate" exception.
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhOutputConfigDetails)}");
				}
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate: {typeof(NhOutputConfigDetails)}", e);
			}
		}

		protected override NhOutputConfigDetails ServiceToBusiness(IEntityTranslatorService service, OutputConfigDetailsXmlType value)
		{
			try
			{
				// Mirror of the dispatch above, mapping each contract output type back to its
				// business class.
				if (value.Item is AnalogAlarmOutputType)
				{
					return new NhOutputConfigDetails()
					{
						Item = service.Translate<NhAnalogAlarmOutput>(value.Item),
					};
				}
				else if (value.Item is AnalogOutputType)
				{
					return new NhOutputConfigDetails()
					{
						Item = service.Translate<NhAnalogOutput>(value.Item),
					};
				}
				else if (value.Item is DigitalOutputType)
				{
					return new NhOutputConfigDetails()
					{
						Item = service.Translate<NhDigitalOutput>(value.Item),
					};
				}
				else
				{
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(OutputConfigDetailsXmlType)}");
				}
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate: {typeof(OutputConfigDetailsXmlType)}", e);
			}
		}
	}
}

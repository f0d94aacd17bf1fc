/*
 * Translates an output channel between business and contract form. The sample-rate limits and
 * physical resolution are copied directly, and the channel-specific Item is handed to the
 * translator service. The runtime type of Item picks the target type: an analog item becomes the
 * analog counterpart, a digital item becomes the digital one, and any other value, including null,
 * is rejected. Failures in either direction come back as a CommunicationTranslatorException whose
 * inner exception holds the cause.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhOutputChannelTranslator : EntityMapperTranslator<NhOutputChannel, OutputChannelType>
	{
		protected override OutputChannelType BusinessToService(IEntityTranslatorService service, NhOutputChannel value)
		{
			try
			{
				var output = new OutputChannelType
				{
					MaxSampleRate = value.MaxSampleRate,
					MinSampleRate = value.MinSampleRate,
					PhysicalResolution = value.PhysicalResolution
				};

				// The same Item member can hold either kind of channel, so this type test decides
				// which target type to request from the service.
				if (value.Item is NhAnalogOutputChannel)
				{
					output.Item = service.Translate<AnalogOutputChannelType>(value.Item);
				}
				else if (value.Item is NhDigitalOutputChannel)
				{
					output.Item = service.Translate<DigitalOutputChannelType>(value.Item);
				}
				else
				{
					// This exception is thrown inside the try block, so the catch wraps it again.
					// Callers see the "Cannot translate" message, with this exception as the inner
					// one.
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhOutputChannel)}");
				}

				return output;
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate: {typeof(NhOutputChannel)}", inner);
			}
		}

		protected override NhOutputChannel ServiceToBusiness(IEntityTranslatorService service, OutputChannelType value)
		{
			try
			{
				var entity = new NhOutputChannel
				{
					MaxSampleRate = value.MaxSampleRate,
					MinSampleRate = value.MinSampleRate,
					PhysicalResolution = value.PhysicalResolution
				};

				if (value.Item is AnalogOutputChannelType)
				{
					entity.Item = service.Translate<NhAnalogOutputChannel>(value.Item);
				}
				else if (value.Item is DigitalOutputChannelType)
				{
					entity.Item = service.Translate<NhDigitalOutputChannel>(value.Item);
				}
				else
				{
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(OutputChannelType)}");
				}

				return entity;
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate: {typeof(OutputChannelType)}", inner);
			}
		}
	}
}

/*
 * Translates an output channel description between NhOutputChannel and OutputChannelType. The
 * sample-rate limits and the physical resolution are copied directly. Item holds either an analog
 * or a digital channel, so each method checks the runtime type of Item and asks the translator
 * service for the matching type on the other side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhOutputChannelTranslator : EntityMapperTranslator<NhOutputChannel, OutputChannelType>
	{
		protected override OutputChannelType BusinessToService(IEntityTranslatorService service, NhOutputChannel value)
		{
			try
			{
				var res =  new OutputChannelType()
				{
					MaxSampleRate = value.MaxSampleRate,
					MinSampleRate = value.MinSampleRate,
					PhysicalResolution = value.PhysicalResolution,
				};
				// Item must be one of the two known channel kinds; a null Item fails both type
				// tests and reaches the else branch.
				if (value.Item is NhAnalogOutputChannel)
				{
					res.Item = service.Translate<AnalogOutputChannelType>(value.Item);
				}
				else if (value.Item is NhDigitalOutputChannel)
				{
					res.Item = service.Translate<DigitalOutputChannelType>(value.Item);
				}
				else
				{
					// The exception is thrown inside the try, so the catch below wraps it again.
					// Callers therefore see a "Cannot translate" exception whose inner exception
					// is this "No choice" one.
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhOutputChannel)}");
				}

				return res;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate: {typeof(NhOutputChannel)}", e);
			}
		}

		protected override NhOutputChannel ServiceToBusiness(IEntityTranslatorService service, OutputChannelType value)
		{
			try
			{
				var res =  new NhOutputChannel()
				{
					MaxSampleRate = value.MaxSampleRate,
					MinSampleRate = value.MinSampleRate,
					PhysicalResolution = value.PhysicalResolution,
				};
				// The same dispatch, mirrored for the service side: the analog and digital
				// contract types map back to their business classes.
				if (value.Item is AnalogOutputChannelType)
				{
					res.Item = service.Translate<NhAnalogOutputChannel>(value.Item);
				}
				else if (value.Item is DigitalOutputChannelType)
				{
					res.Item = service.Translate<NhDigitalOutputChannel>(value.Item);
				}
				else
				{
					throw new CommunicationTranslatorException($"No choice for translator: {typeof(OutputChannelType)}");
				}

				return res;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate: {typeof(OutputChannelType)}", e);
			}
		}
	}
}

/*
 * Converts a digital output channel between the business entity and the 20250623 service type by
 * translating its one member, the default output configuration, through the translator service in
 * each direction. The configuration is passed without a null check. Any exception is rethrown as a
 * CommunicationTranslatorException that names the input type and keeps the cause as its inner
 * exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;
using NsSmartCheckService20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhDigitalOutputChannelTranslator : EntityMapperTranslator<NhDigitalOutputChannel, NsSmartCheckService20250623.DigitalOutputChannelType>
	{
		protected override NsSmartCheckService20250623.DigitalOutputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalOutputChannel value)
		{
			try
			{
				return new NsSmartCheckService20250623.DigitalOutputChannelType()
				{
					DefaultOutputConfig = service.Translate<NsSmartCheckService20250623.OutputConfigDetailsXmlType>(value.DefaultOutputConfig)
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalOutputChannel)}", e);
			}
		}

		protected override NhDigitalOutputChannel ServiceToBusiness(IEntityTranslatorService service, NsSmartCheckService20250623.DigitalOutputChannelType value)
		{
			try
			{
				// NhOutputConfigDetails is the business counterpart of the
				// OutputConfigDetailsXmlType that BusinessToService produces.
				return new NhDigitalOutputChannel
				{
					DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig)
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NsSmartCheckService20250623.DigitalOutputChannelType)}", e);
			}
		}
	}
}

/*
 * Converts a digital output between the business entity and the 20250623 service type. Logic is
 * copied directly. The output type enumeration is mapped through the translator service between
 * the business DigitalOutput enumeration and DigitalOutputTypeType.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;
using NsSmartCheckService20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhDigitalOutputTranslator : EntityMapperTranslator<NhDigitalOutput, NsSmartCheckService20250623.DigitalOutputType>
	{
		protected override NsSmartCheckService20250623.DigitalOutputType BusinessToService(IEntityTranslatorService service, NhDigitalOutput value)
		{
			try
			{
				// The service call for OutputType is the only nested translation here. Any
				// exception it throws is rethrown below as a CommunicationTranslatorException
				// naming NhDigitalOutput.
				return new NsSmartCheckService20250623.DigitalOutputType()
				{
					Logic = value.Logic,
					OutputType = service.Translate<NsSmartCheckService20250623.DigitalOutputTypeType>(value.OutputType),
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalOutput)}", e);
			}
		}

		protected override NhDigitalOutput ServiceToBusiness(IEntityTranslatorService service, NsSmartCheckService20250623.DigitalOutputType value)
		{
			try
			{
				return new NhDigitalOutput()
				{
					Logic = value.Logic,
					OutputType = service.Translate<Basics.Enumerations.DigitalOutput>(value.OutputType),
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NsSmartCheckService20250623.DigitalOutputType)}", e);
			}
		}
	}
}

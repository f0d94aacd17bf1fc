/*
 * Converts an output voltage setting in both directions by translating its single Range member
 * through the translator service into the range type of the target side. Whatever goes wrong,
 * including an error raised by that nested translation, reaches the caller as a
 * CommunicationTranslatorException that names the input type and keeps the original exception
 * inside it.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhOutputVoltageTranslator : EntityMapperTranslator<NhOutputVoltage, OutputVoltageType>
	{
		protected override OutputVoltageType BusinessToService(IEntityTranslatorService service, NhOutputVoltage value)
		{
			try
			{
				return new OutputVoltageType
				{
					Range = service.Translate<OutputVoltageRangeType>(value.Range)
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputVoltage)}", inner);
			}
		}

		protected override NhOutputVoltage ServiceToBusiness(IEntityTranslatorService service, OutputVoltageType value)
		{
			try
			{
				return new NhOutputVoltage
				{
					Range = service.Translate<OutputVoltageRange>(value.Range)
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputVoltageType)}", inner);
			}
		}
	}
}

/*
 * Maps voltage-output settings between NhOutputVoltage and OutputVoltageType. The single Range
 * field is an enum on both sides and is converted by the translator service, and each failure is
 * rethrown as CommunicationTranslatorException carrying the original error.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhOutputVoltageTranslator : EntityMapperTranslator<NhOutputVoltage, OutputVoltageType>
	{
		protected override OutputVoltageType BusinessToService(IEntityTranslatorService service, NhOutputVoltage value)
		{
			try
			{
				return new OutputVoltageType()
				{
					Range = service.Translate<OutputVoltageRangeType>(value.Range),
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputVoltage)}", e);
			}
		}

		protected override NhOutputVoltage ServiceToBusiness(IEntityTranslatorService service, OutputVoltageType value)
		{
			try
			{
				// The business range enum is Basics.Enumerations.OutputVoltageRange, so the
				// service needs a translator from OutputVoltageRangeType to it, or this call
				// fails.
				return new NhOutputVoltage()
				{
					Range = service.Translate<Basics.Enumerations.OutputVoltageRange>(value.Range),
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputVoltageType)}", e);
			}
		}
	}
}

/*
 * Maps current-output settings between NhOutputCurrent and OutputCurrentType. The single Range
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
	public class NhOutputCurrentTranslator : EntityMapperTranslator<NhOutputCurrent, OutputCurrentType>
	{
		protected override OutputCurrentType BusinessToService(IEntityTranslatorService service, NhOutputCurrent value)
		{
			try
			{
				return new OutputCurrentType()
				{
					Range = service.Translate<OutputCurrentRangeType>(value.Range),
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputCurrent)}", e);
			}
		}

		protected override NhOutputCurrent ServiceToBusiness(IEntityTranslatorService service, OutputCurrentType value)
		{
			try
			{
				// The business range enum is Basics.Enumerations.OutputCurrentRange, so the
				// service needs a translator from OutputCurrentRangeType to it, or this call
				// fails.
				return new NhOutputCurrent()
				{
					Range = service.Translate<Basics.Enumerations.OutputCurrentRange>(value.Range),
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputCurrentType)}", e);
			}
		}
	}
}

/*
 * Converts an output current setting between business and contract form. Its only member is the
 * range, and each direction asks the translator service to turn that range into the other side's
 * range type. A failure from that translation, or any other error, is rethrown as a
 * CommunicationTranslatorException that names the input type and keeps the cause as the inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhOutputCurrentTranslator : EntityMapperTranslator<NhOutputCurrent, OutputCurrentType>
	{
		protected override OutputCurrentType BusinessToService(IEntityTranslatorService service, NhOutputCurrent value)
		{
			try
			{
				return new OutputCurrentType
				{
					Range = service.Translate<OutputCurrentRangeType>(value.Range)
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputCurrent)}", inner);
			}
		}

		protected override NhOutputCurrent ServiceToBusiness(IEntityTranslatorService service, OutputCurrentType value)
		{
			try
			{
				return new NhOutputCurrent
				{
					Range = service.Translate<OutputCurrentRange>(value.Range)
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputCurrentType)}", inner);
			}
		}
	}
}

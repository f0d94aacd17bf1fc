/*
 * Translates standard-deviation characteristic values by copying MainAlarm and PreAlarm unchanged
 * between the business entity and the service type, in both directions. Each direction builds the
 * target in one initializer and turns any exception into a CommunicationTranslatorException that
 * names the source type and keeps the original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhStandardDeviationTranslator : EntityMapperTranslator<NhStandardDeviation, StandardDeviationType>
	{
		protected override StandardDeviationType BusinessToService(IEntityTranslatorService service, NhStandardDeviation value)
		{
			try
			{
				StandardDeviationType translatedValue = new StandardDeviationType
				{
					MainAlarm = value.MainAlarm,
					PreAlarm = value.PreAlarm,
				};
				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStandardDeviation)}", exc);
			}
		}

		protected override NhStandardDeviation ServiceToBusiness(IEntityTranslatorService service, StandardDeviationType value)
		{
			try
			{
				NhStandardDeviation translatedValue = new NhStandardDeviation
				{
					MainAlarm = value.MainAlarm,
					PreAlarm = value.PreAlarm
				};

				return translatedValue;
			}
			catch (Exception exc)
			{
				// If value is null, reading its members throws here, and that error reaches the
				// caller wrapped with the service type in the message.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(StandardDeviationType)}", exc);
			}
		}
	}
}

/*
 * Copies the MainAlarm and PreAlarm values of a standard deviation between NhStandardDeviation and
 * StandardDeviationType in both directions. Any failure is reported as a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhStandardDeviationTranslator : EntityMapperTranslator<NhStandardDeviation, StandardDeviationType>
	{
		protected override StandardDeviationType BusinessToService(IEntityTranslatorService service, NhStandardDeviation value)
		{
			try
			{
				// Both values pass through unchanged, and nothing here checks their range or how
				// PreAlarm compares with MainAlarm.
				return new StandardDeviationType()
				{
					MainAlarm = value.MainAlarm,
					PreAlarm = value.PreAlarm
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStandardDeviation)}", innerException);
			}
		}

		protected override NhStandardDeviation ServiceToBusiness(IEntityTranslatorService service, StandardDeviationType value)
		{
			try
			{
				return new NhStandardDeviation()
				{
					MainAlarm = value.MainAlarm,
					PreAlarm = value.PreAlarm
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(StandardDeviationType)}", innerException);
			}
		}
	}
}

/*
 * Maps standard-deviation alarm thresholds between the business entity and the SmartCheck
 * V20160713 service type, copying the main alarm and pre-alarm values unchanged in each direction.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
	public class NhStandardDeviationTranslator : EntityMapperTranslator<NhStandardDeviation, StandardDeviationType>
	{
		protected override StandardDeviationType BusinessToService(IEntityTranslatorService service, NhStandardDeviation value)
		{
			try
			{
				return new StandardDeviationType
				{
					MainAlarm = value.MainAlarm,
					PreAlarm = value.PreAlarm
				};
			}
			catch (Exception e)
			{
				// A failure, such as one from a null value, is rethrown as
				// CommunicationTranslatorException naming the source type, with the original
				// exception kept as inner exception.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStandardDeviation)), e);
			}
		}
		protected override NhStandardDeviation ServiceToBusiness(IEntityTranslatorService service, StandardDeviationType value)
		{
			try
			{
				// The two thresholds are copied exactly as given, with no check on how they relate
				// to each other.
				return new NhStandardDeviation
				{
					MainAlarm = value.MainAlarm,
					PreAlarm = value.PreAlarm
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20160713.StandardDeviationType)), e);
			}
		}
	}
}

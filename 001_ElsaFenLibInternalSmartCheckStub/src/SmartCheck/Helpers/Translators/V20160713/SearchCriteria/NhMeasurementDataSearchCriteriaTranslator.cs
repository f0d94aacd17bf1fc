/*
 * Converts measurement-data search criteria between the Nh business form and the
 * SmartCheckV20160713 service form, in both directions. Three of the filters (measurement config,
 * job data and current uuid) are uuid criteria, and the measurement time stamp is a time-stamp
 * criterion. Each filter is passed to service.Translate with its target type named, and a null
 * filter stays null without calling the service. The members are set independently, so a new
 * filter must be added to both methods with matching types. Any exception becomes a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
	public class NhMeasurementDataSearchCriteriaTranslator : EntityMapperTranslator<NhMeasurementDataSearchCriteria , MeasurementDataSearchCriteriaType >
	{
		/// <summary>
		/// Produces UuidSearchCriteria for the three uuid filters and TimeStampSearchCriteria for
		/// the time stamp.
		/// </summary>
		protected override MeasurementDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMeasurementDataSearchCriteria value)
		{
			try
			{
				return new MeasurementDataSearchCriteriaType
				{
          MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementConfig),
          JobData = value.JobData == null ? null : service.Translate<UuidSearchCriteria>(value.JobData),
          CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
          MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhMeasurementDataSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Mirrors BusinessToService, using Base.NhUuidSearchCriteria and
		/// Base.NhTimeStampSearchCriteria as the target types.
		/// </summary>
		protected override NhMeasurementDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MeasurementDataSearchCriteriaType value)
		{
			try
			{
				return new NhMeasurementDataSearchCriteria
				{
          MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.MeasurementConfig),
          JobData = value.JobData == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.JobData),
          CurrentUuid = value.CurrentUuid == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CurrentUuid),
          MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(MeasurementDataSearchCriteriaType)), ex);
			}
		}
	}
}

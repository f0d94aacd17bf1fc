/*
 * Converts job-data search criteria between the Nh business form and the SmartCheckV20160713
 * service form, in both directions. Each of the three filters (current uuid, job config and
 * measurement time stamp) goes to service.Translate with its target type named, so the conversion
 * of each filter is done by whatever translator the service holds for that pair. A null filter
 * stays null on the other side and is never passed to the service. Any exception is rethrown as a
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
	public class NhJobDataSearchCriteriaTranslator : EntityMapperTranslator<NhJobDataSearchCriteria , JobDataSearchCriteriaType >
	{
		/// <summary>
		/// Both uuid filters map to UuidSearchCriteria, so they depend on the same nested
		/// translation.
		/// </summary>
		protected override JobDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhJobDataSearchCriteria value)
		{
			try
			{
				return new JobDataSearchCriteriaType
				{
          CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
          JobConfig = value.JobConfig == null ? null : service.Translate<UuidSearchCriteria>(value.JobConfig),
          MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhJobDataSearchCriteria)), ex);
			}
		}

		protected override NhJobDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, JobDataSearchCriteriaType value)
		{
			try
			{
				return new NhJobDataSearchCriteria
				{
          CurrentUuid = value.CurrentUuid == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CurrentUuid),
          JobConfig = value.JobConfig == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.JobConfig),
          MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(JobDataSearchCriteriaType)), ex);
			}
		}
	}
}

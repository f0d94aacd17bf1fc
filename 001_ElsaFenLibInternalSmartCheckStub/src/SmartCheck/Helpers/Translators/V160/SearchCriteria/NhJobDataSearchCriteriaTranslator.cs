/*
 * Converts job data search criteria in both directions between the business
 * NhJobDataSearchCriteria and the V160 service type JobDataSearchCriteriaType. Each of the three
 * sub-criteria goes to the shared IEntityTranslatorService for its own conversion, so this class
 * only wires fields together. Any failure is rethrown as a CommunicationTranslatorException that
 * names the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
	/// <summary>
	/// Translator class to handle JobDataSearchCriteriaType and NhJobDataSearchCriteria.
	/// </summary>
	public class NhJobDataSearchCriteriaTranslator : EntityMapperTranslator<NhJobDataSearchCriteria, JobDataSearchCriteriaType>
	{
        #region Instance Methods

        /// <summary>
		/// Translates from business entity to tcdClass entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override JobDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhJobDataSearchCriteria value)
		{
			// A null value makes the first property read inside the try throw, so that case also
			// leaves as a CommunicationTranslatorException rather than a bare
			// NullReferenceException.
			try
			{
				// A null sub-criterion stays null and is not passed to the service; only set
				// filters are translated. For example, criteria with only MeasurementTimeStamp set
				// give a service object whose CurrentUuid and JobConfig stay null.
				JobDataSearchCriteriaType entity = new JobDataSearchCriteriaType()
				{
					CurrentUuid = (value.CurrentUuid == null) ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
					JobConfig = (value.JobConfig == null) ? null : service.Translate<UuidSearchCriteria>(value.JobConfig),
					MeasurementTimeStamp = (value.MeasurementTimeStamp == null) ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp),
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobDataSearchCriteria)), e);
			}
		}

		/// <summary>
		/// Translates from tcdClass entity to business entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhJobDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, JobDataSearchCriteriaType value)
		{
			try
			{
				// Maps the same three fields back to the Base business criteria types and again
				// skips null ones, so a round trip keeps track of which filters were set.
				NhJobDataSearchCriteria entity = new NhJobDataSearchCriteria()
				{
					CurrentUuid = (value.CurrentUuid == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
					JobConfig = (value.JobConfig == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.JobConfig),
					MeasurementTimeStamp = (value.MeasurementTimeStamp == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
				};
				return entity;
			}
			catch (Exception e)
			{
				// The message names the V160 type, which is the input in this direction, and the
				// inner exception carries the original failure.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobDataSearchCriteriaType)), e);
			}
		}

		#endregion
	}
}

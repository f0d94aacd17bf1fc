/*
 * Converts measurement data search criteria in both directions between
 * NhMeasurementDataSearchCriteria and the V160 MeasurementDataSearchCriteriaType. There are four
 * filters: measurement config, job data, current UUID and measurement time stamp. Each set filter
 * is converted by the shared IEntityTranslatorService, and the class only assigns the results. Any
 * failure, including one from a nested translation, is rethrown as a
 * CommunicationTranslatorException naming the input type, with the cause kept as the inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
	/// <summary>
	/// Translator class to handle MeasurementDataSearchCriteriaType and NhMeasurementDataSearchCriteria.
	/// </summary>
	public class NhMeasurementDataSearchCriteriaTranslator : EntityMapperTranslator<NhMeasurementDataSearchCriteria, MeasurementDataSearchCriteriaType>
    {
        #region Instance Methods
        
        /// <summary>
		/// Translates from business entity to tcdClass entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override MeasurementDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMeasurementDataSearchCriteria value)
		{
			try
			{
				// Three UUID filters and one time stamp filter map by name, and each is translated
				// only when set. For example, with only JobData set, MeasurementConfig,
				// CurrentUuid and MeasurementTimeStamp stay null.
				MeasurementDataSearchCriteriaType entity = new MeasurementDataSearchCriteriaType()
				{
					MeasurementConfig = (value.MeasurementConfig == null) ? null : service.Translate<UuidSearchCriteria>(value.MeasurementConfig),
					JobData = (value.JobData == null) ? null : service.Translate<UuidSearchCriteria>(value.JobData),
					CurrentUuid = (value.CurrentUuid == null) ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
					MeasurementTimeStamp = (value.MeasurementTimeStamp == null) ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp),
				};
				return entity;
			}
			catch (Exception e)
			{
				// The object fails as a whole: if any one of the four nested translations throws,
				// no partial entity is returned and the message names
				// NhMeasurementDataSearchCriteria.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataSearchCriteria)), e);
			}
		}

		/// <summary>
		/// Translates from tcdClass entity to business entity.
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhMeasurementDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MeasurementDataSearchCriteriaType value)
		{
			try
			{
				// Turns the three UuidSearchCriteria fields into NhUuidSearchCriteria and the time
				// stamp into NhTimeStampSearchCriteria, following the same rule that null stays
				// null.
				NhMeasurementDataSearchCriteria entity = new NhMeasurementDataSearchCriteria()
				{
					MeasurementConfig = (value.MeasurementConfig == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.MeasurementConfig),
					JobData = (value.JobData == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.JobData),
					CurrentUuid = (value.CurrentUuid == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
					MeasurementTimeStamp = (value.MeasurementTimeStamp == null) ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
				};
				return entity;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataSearchCriteriaType)), e);
			}
		}

		#endregion
	}
}

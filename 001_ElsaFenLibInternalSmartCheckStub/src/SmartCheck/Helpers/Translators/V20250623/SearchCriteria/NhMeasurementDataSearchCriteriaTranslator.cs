/*
 * Converts a measurement-data search filter between the business model and the SmartCheck service
 * model, in both directions. The filter holds three UUID criteria and one timestamp criterion, and
 * each one is handed separately to the translator service with the matching target type. A null
 * member stays null without a service call, so only members that are set get translated. Any
 * failure, including one raised by a nested Translate call, is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
	/// <summary>
	///     Translator for the <see cref="T:ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.NhMeasurementDataSearchCriteria" />.
	/// </summary>
	public class NhMeasurementDataSearchCriteriaTranslator : EntityMapperTranslator<NhMeasurementDataSearchCriteria, MeasurementDataSearchCriteriaType>
	{
		#region Public Base Methods

		/// <summary>
		///     Translate business-object to service-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override MeasurementDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMeasurementDataSearchCriteria value)
		{
			try
			{
				// MeasurementConfig, JobData and CurrentUuid each map to UuidSearchCriteria, and
				// MeasurementTimeStamp maps to TimeStampSearchCriteria. For example, a filter with
				// only JobData set yields a service object whose other three members stay null.
				return new MeasurementDataSearchCriteriaType()
				{
					MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementConfig),
					JobData = value.JobData == null ? null : service.Translate<UuidSearchCriteria>(value.JobData),
					CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
					MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataSearchCriteria)}", ex);
			}
		}

		/// <summary>
		///     Translate service-object to business-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override NhMeasurementDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MeasurementDataSearchCriteriaType value)
		{
			try
			{
				// This mirrors the forward mapping: the UUID members come back as
				// NhUuidSearchCriteria and the timestamp as NhTimeStampSearchCriteria, and nulls
				// pass through without a service call.
				return new NhMeasurementDataSearchCriteria()
				{
					MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.MeasurementConfig),
					JobData = value.JobData == null ? null : service.Translate<NhUuidSearchCriteria>(value.JobData),
					CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
					MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataSearchCriteriaType)}", ex);
			}
		}

		#endregion
	}
}

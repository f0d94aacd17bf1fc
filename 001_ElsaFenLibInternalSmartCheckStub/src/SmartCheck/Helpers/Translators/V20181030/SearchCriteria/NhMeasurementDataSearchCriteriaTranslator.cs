/*
 * Converts measurement-data search criteria between the Nh business form and the V20181030 service
 * form, in both directions. Each of the four nested criteria (three Uuid criteria and one time
 * stamp criterion) is handed to the shared translator service only when it is present, and a
 * missing one stays null on the other side. A failure during either conversion is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original exception as
 * its inner exception.
 */
#region Usings

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
	/// <summary>
	/// Class to translate the nh measurement data search criteria into the service layer structure.
	/// </summary>
	public class NhMeasurementDataSearchCriteriaTranslator : EntityMapperTranslator<NhMeasurementDataSearchCriteria, MeasurementDataSearchCriteriaType>
	{
		/// <summary>
		/// Translates into Service Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override MeasurementDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMeasurementDataSearchCriteria value)
		{
			try
			{
				// The null checks keep absent criteria away from service.Translate; for example, a
				// source with only CurrentUuid set yields a result whose MeasurementConfig,
				// JobData and MeasurementTimeStamp are null.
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
				// A null value also ends up here, because the first member access throws; the
				// message gets the full type name from typeof.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Translates into Business Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override NhMeasurementDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MeasurementDataSearchCriteriaType value)
		{
			try
			{
				// Mirrors BusinessToService with the Nh target types and applies the same null
				// rule to each field.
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
				// Any exception from the nested translations replaces the whole result, so a
				// partly built criteria object is never returned.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataSearchCriteriaType)), ex);
			}
		}
	}
}

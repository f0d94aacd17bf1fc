/*
 * Converts measurement-data search criteria between the business model and the SmartCheck
 * V20221117 service type, in both directions. Each of the four sub-criteria is optional: a null
 * source property stays null, and any other value is translated by the service. Three of them are
 * UUID criteria and one is a time-stamp criterion. Failures are rethrown as
 * CommunicationTranslatorException, with the source type in the message and the original exception
 * as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
	public class NhMeasurementDataSearchCriteriaTranslator : EntityMapperTranslator<NhMeasurementDataSearchCriteria, MeasurementDataSearchCriteriaType>
	{
		#region Base Overrides

		protected override MeasurementDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMeasurementDataSearchCriteria value)
		{
			try
			{
				// MeasurementConfig, JobData and CurrentUuid map to UuidSearchCriteria, and
				// MeasurementTimeStamp maps to TimeStampSearchCriteria. The null test leaves an
				// unset filter unset instead of passing null to service.Translate.
				var result = new MeasurementDataSearchCriteriaType
				{
					MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementConfig),
					JobData = value.JobData == null ? null : service.Translate<UuidSearchCriteria>(value.JobData),
					CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
					MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataSearchCriteria)}", ex);
			}
		}

		protected override NhMeasurementDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MeasurementDataSearchCriteriaType value)
		{
			try
			{
				// Mirrors BusinessToService, with the same four properties and the same null rule,
				// but the targets are NhUuidSearchCriteria and NhTimeStampSearchCriteria.
				var result = new NhMeasurementDataSearchCriteria
				{
					MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.MeasurementConfig),
					JobData = value.JobData == null ? null : service.Translate<NhUuidSearchCriteria>(value.JobData),
					CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
					MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
				};

				return result;
			}
			catch (System.Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataSearchCriteriaType)}", ex);
			}
		}

		#endregion Base Overrides
	}
}

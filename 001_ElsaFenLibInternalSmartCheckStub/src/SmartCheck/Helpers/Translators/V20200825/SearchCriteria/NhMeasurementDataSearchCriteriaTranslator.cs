#region Usings

// Base types
using System;

// Entity Translator base types
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

// Business Entity
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

// Service Entity
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
	/// <summary>
	/// Translates measurement data search criteria. Its four filters (measurement config, job data,
	/// current UUID and measurement time stamp) are themselves search criteria, and each is
	/// converted through the translator service into the matching type on the other side.
	/// </summary>
	public class NhMeasurementDataSearchCriteriaTranslator : EntityMapperTranslator<NhMeasurementDataSearchCriteria, MeasurementDataSearchCriteriaType>
    {
		#region Methods

        protected override MeasurementDataSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhMeasurementDataSearchCriteria value
        )
        {
            try
            {
                // Each nested filter is tested for null first, so an absent filter stays null and
                // service.Translate is only called with a real object. For example, a value with
                // only MeasurementTimeStamp set yields three null UUID criteria and one
                // TimeStampSearchCriteria.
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
                // Exceptions from the nested translations are also caught and wrapped, with the
                // outer business type named in the message.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataSearchCriteria)), ex);
            }
        }

        protected override NhMeasurementDataSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            MeasurementDataSearchCriteriaType value
        )
        {
            try
            {
                // This mirrors the business-to-service mapping: the three UUID filters become
                // NhUuidSearchCriteria and the time stamp becomes NhTimeStampSearchCriteria, again
                // leaving null members null.
                return new NhMeasurementDataSearchCriteria
                {
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.MeasurementConfig),
                    JobData = value.JobData == null ? null : service.Translate<NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataSearchCriteriaType)), ex);
            }
        }

		#endregion
    }
}

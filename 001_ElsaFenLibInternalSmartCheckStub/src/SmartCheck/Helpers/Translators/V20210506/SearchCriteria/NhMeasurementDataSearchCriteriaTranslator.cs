/*
 * Converts measurement-data search criteria in both directions between the business type and the
 * service type. Each of the four sub-criteria, three UUID criteria and one timestamp criterion, is
 * handed on its own to the shared entity translator service. The service picks the translator
 * registered for the requested target type. A null sub-criterion is not passed to the service and
 * stays null on the result. Any failure in either direction is rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;
    /// <summary>
    /// Translates between <see cref="NhMeasurementDataSearchCriteria"/> and <see cref="MeasurementDataSearchCriteriaType"/>
    /// </summary>
    public class NhMeasurementDataSearchCriteriaTranslator : EntityMapperTranslator<NhMeasurementDataSearchCriteria, MeasurementDataSearchCriteriaType>
    {

        /// <summary>
        /// Translates a natural object into a communication service object (business to service).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Complete processed object</param>
        /// <returns>Translated object.</returns>
        protected override MeasurementDataSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMeasurementDataSearchCriteria value)
        {
            // The whole object construction sits inside the try, so a failure in a nested
            // Translate call, such as a timestamp operator that cannot be mapped, is reported as
            // this translator's failure, with the original exception kept as the inner exception.
            try
            {
                // Each property is checked for null before service.Translate is called. For
                // example, JobData null and CurrentUuid set gives a service object where only
                // CurrentUuid is filled and JobData stays null.
                return new MeasurementDataSearchCriteriaType
                {
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementConfig),
                    JobData = value.JobData == null ? null : service.Translate<UuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, which is the source in this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a communication service object into a natural object (service to business).
        /// </summary>
        /// <param name="service">Entity translator service</param>
        /// <param name="value">Original object</param>
        /// <returns>Translated object.</returns>
        protected override NhMeasurementDataSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MeasurementDataSearchCriteriaType value)
        {
            // This mirrors BusinessToService field for field, so a criterion translated out and
            // back keeps the same set of filled and empty properties.
            try
            {
                // The Nh target types make the service resolve the reverse translators, such as
                // NhTimeStampSearchCriteria for MeasurementTimeStamp.
                return new NhMeasurementDataSearchCriteria
                {
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.MeasurementConfig),
                    JobData = value.JobData == null ? null : service.Translate<NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataSearchCriteriaType)), ex);
            }
        }
    }
}

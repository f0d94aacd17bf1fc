/*
 * Translates the job-data search filter between the business model and the SmartCheckV20210506
 * service model in both directions. It copies two identifier criteria, CurrentUuid and JobConfig,
 * and one MeasurementTimeStamp criterion. Each non-null criterion is passed to the supplied
 * IEntityTranslatorService with the wanted target type, and a null criterion is left null without
 * a call. Any exception is wrapped in a CommunicationTranslatorException naming the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    /// <summary>
    /// The three properties are mapped separately in each direction, so a filter with only
    /// JobConfig set comes back with CurrentUuid and MeasurementTimeStamp null.
    /// </summary>
    public class NhJobDataSearchCriteriaTranslator : EntityMapperTranslator<NhJobDataSearchCriteria, JobDataSearchCriteriaType>
    {
        /// <summary>
        /// Translates a business model object to a service model one.
        /// </summary>
        /// <param name="service">Instance of service that creates the translator.</param>
        /// <param name="value">Object to translate.</param>
        /// <returns>Translated object.</returns>
        protected override JobDataSearchCriteriaType BusinessToService(IEntityTranslatorService service,
                                                                               NhJobDataSearchCriteria value)
        {
            // A null value throws on member access and a nested Translate can fail. Both are
            // caught below and wrapped, keeping the original as the inner exception.
            try
            {
                // Example: CurrentUuid and MeasurementTimeStamp set with JobConfig null gives two
                // service calls, Translate<UuidSearchCriteria> and
                // Translate<TimeStampSearchCriteria>, and a null JobConfig.
                return new JobDataSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<UuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception ex)
            {
                // The message names NhJobDataSearchCriteria, the input type here.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a service model object to a business model one.
        /// </summary>
        /// <param name="service">Instance of service that creates the translator.</param>
        /// <param name="value">Object to translate.</param>
        /// <returns>Translated object.</returns>
        protected override NhJobDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service,
                                                                              JobDataSearchCriteriaType value)
        {
            // This direction has the same failure handling as BusinessToService.
            try
            {
                // Target types come from the Base namespace: NhUuidSearchCriteria for both
                // identifier criteria and NhTimeStampSearchCriteria for the time stamp.
                return new NhJobDataSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception ex)
            {
                // The message names JobDataSearchCriteriaType, the input type of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobDataSearchCriteriaType)), ex);
            }
        }
    }
}

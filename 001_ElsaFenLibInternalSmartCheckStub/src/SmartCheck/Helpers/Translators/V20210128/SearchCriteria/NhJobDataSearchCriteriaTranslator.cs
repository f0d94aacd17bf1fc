/*
 * Converts job-data search criteria between NhJobDataSearchCriteria and the SmartCheckV20210128
 * JobDataSearchCriteriaType. The three fields, CurrentUuid, JobConfig and MeasurementTimeStamp,
 * are nested criteria. Each method routes them through the IEntityTranslatorService with the
 * matching target type: Uuid criteria for the first two and a TimeStamp criterion for the last.
 * Null fields are copied as null, and any exception is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

    /// <summary>
    /// NhJobDataSearchCriteria translator.
    /// </summary>
    public class NhJobDataSearchCriteriaTranslator : EntityMapperTranslator<NhJobDataSearchCriteria, LibInternal.SmartCheckStub.SmartCheckV20210128.JobDataSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override LibInternal.SmartCheckStub.SmartCheckV20210128.JobDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhJobDataSearchCriteria value)
        {
            // The work sits inside the try, so a failure in any nested translation surfaces as one
            // translator exception with the original as the inner exception.
            try
            {
                LibInternal.SmartCheckStub.SmartCheckV20210128.JobDataSearchCriteriaType obj = default;
                obj = new LibInternal.SmartCheckStub.SmartCheckV20210128.JobDataSearchCriteriaType();
                // CurrentUuid and JobConfig both become UuidSearchCriteria. Only the ones that are
                // not null reach the service.
                obj.CurrentUuid = value.CurrentUuid == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.UuidSearchCriteria>(value.CurrentUuid);
                obj.JobConfig = value.JobConfig == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.UuidSearchCriteria>(value.JobConfig);
                // The measurement time is translated as a TimeStampSearchCriteria under the same
                // null rule.
                obj.MeasurementTimeStamp = value.MeasurementTimeStamp == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.TimeStampSearchCriteria>(value.MeasurementTimeStamp);
                return obj;
            }
            catch (Exception ex)
            {
                // Wraps the failure with the business type named as the source.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobDataSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhJobDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20210128.JobDataSearchCriteriaType value)
        {
            try
            {
                NhJobDataSearchCriteria obj = default;
                obj = new NhJobDataSearchCriteria();
                // Back to the Nh types: NhUuidSearchCriteria for the two identifier fields and
                // NhTimeStampSearchCriteria for the timestamp, with the same null handling as the
                // forward mapping.
                obj.CurrentUuid = value.CurrentUuid == null ? default : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid);
                obj.JobConfig = value.JobConfig == null ? default : service.Translate<NhUuidSearchCriteria>(value.JobConfig);
                obj.MeasurementTimeStamp = value.MeasurementTimeStamp == null ? default : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp);
                return obj;
            }
            catch (Exception ex)
            {
                // The message names the service type, because that is the source in this
                // direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LibInternal.SmartCheckStub.SmartCheckV20210128.JobDataSearchCriteriaType)}", ex);
            }
        }
    }
}

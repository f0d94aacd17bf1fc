/*
 * Converts measurement-data search criteria between business and SmartCheck service forms. Each of
 * the four members is a nested criterion: MeasurementConfig, JobData and CurrentUuid are UUID
 * criteria, and MeasurementTimeStamp is a timestamp criterion. A member is translated through the
 * translator service only when it is present, so an absent filter stays null on the other side and
 * never reaches the service. The two methods match member for member, and any failure is rethrown
 * as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    public class NhMeasurementDataSearchCriteriaTranslator :
        EntityMapperTranslator<NhMeasurementDataSearchCriteria, MeasurementDataSearchCriteriaType>
    {
        protected override MeasurementDataSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhMeasurementDataSearchCriteria value)
        {
            try
            {
                // The null checks keep an unset filter unset. For example, if only
                // MeasurementTimeStamp is given, the result has the three UUID members null, and
                // the service is called once, for TimeStampSearchCriteria.
                return new MeasurementDataSearchCriteriaType
                {
                    MeasurementConfig = value.MeasurementConfig == null
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.MeasurementConfig),
                    JobData = value.JobData == null
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null
                        ? null
                        : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (System.Exception ex)
            {
                // Any failure in a nested translation, or a null value, ends up here and is
                // wrapped with the business type's name.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMeasurementDataSearchCriteria)}",
                    ex);
            }
        }

        protected override NhMeasurementDataSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            MeasurementDataSearchCriteriaType value)
        {
            try
            {
                // The targets are the Nh criteria types from the Base namespace. A member added on
                // either side needs a matching line here and in BusinessToService, or the round
                // trip loses it.
                return new NhMeasurementDataSearchCriteria
                {
                    MeasurementConfig = value.MeasurementConfig == null
                        ? null
                        : service.Translate<NhUuidSearchCriteria>(value.MeasurementConfig),

                    JobData = value.JobData == null
                        ? null
                        : service.Translate<NhUuidSearchCriteria>(value.JobData),

                    CurrentUuid = value.CurrentUuid == null
                        ? null
                        : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),

                    MeasurementTimeStamp = value.MeasurementTimeStamp == null
                        ? null
                        : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (System.Exception ex)
            {
                // Wraps any failure with the service type's full name.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MeasurementDataSearchCriteriaType)}",
                    ex);
            }
        }
    }
}

/*
 * Translates measurement-data search criteria between business and service form. Three UUID
 * filters and one timestamp filter are each sent through the shared translator service, but only
 * when present. A null member is written as null on the other side and never reaches the service,
 * so an absent filter stays absent after a round trip. A failure inside any nested call is
 * rethrown as CommunicationTranslatorException naming the source type, with the original as inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhMeasurementDataSearchCriteriaTranslator : EntityMapperTranslator<
        NhMeasurementDataSearchCriteria, MeasurementDataSearchCriteriaType>
    {
        protected override MeasurementDataSearchCriteriaType BusinessToService(
            IEntityTranslatorService service, NhMeasurementDataSearchCriteria value)
        {
            try
            {
                // Each filter is guarded separately, so any mix of present and absent members
                // works. For example, with only JobData set, JobData is translated to a
                // UuidSearchCriteria, while MeasurementConfig, CurrentUuid and
                // MeasurementTimeStamp are left null.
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataSearchCriteria)}", e);
            }
        }

        protected override NhMeasurementDataSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service, MeasurementDataSearchCriteriaType value)
        {
            try
            {
                // The reverse mapping keeps the same per-member null guards. Member for member,
                // the business object has a filter exactly where the service object had one, and
                // timestamp filters become Base.NhTimeStampSearchCriteria.
                return new NhMeasurementDataSearchCriteria
                {
                    MeasurementConfig = value.MeasurementConfig == null
                        ? null
                        : service.Translate<Base.NhUuidSearchCriteria>(value.MeasurementConfig),
                    JobData = value.JobData == null
                        ? null
                        : service.Translate<Base.NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null
                        ? null
                        : service.Translate<Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null
                        ? null
                        : service.Translate<Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataSearchCriteriaType)}", e);
            }
        }
    }
}

/*
 * Maps characteristic-value data search criteria between business and service objects in both
 * directions, field for field. There are five optional criteria: one 16-bit criterion, three UUID
 * criteria and one timestamp criterion. Each is converted through the translator service passed
 * in, so that service has to handle each nested criterion type both ways. Null nested criteria are
 * copied as null without calling the service, and any failure is rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;
using buss = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using svc = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
    /// <summary>
    /// Entity mapper between entity
    /// </summary>
    public class NhCharacteristicValueDataSearchCriteriaTranslator : EntityMapperTranslator<buss.NhCharacteristicValueDataSearchCriteria, svc.CharacteristicValueDataSearchCriteriaType>
    {
        protected override svc.CharacteristicValueDataSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, buss.NhCharacteristicValueDataSearchCriteria value)
        {
            try
            {
                // AlarmType goes to a Uint16SearchCriteria and the other fields go to UUID or
                // timestamp criteria, with a null field left null. For example, a criteria with
                // only JobData set yields a service object with only JobData filled.
                return new CharacteristicValueDataSearchCriteriaType()
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<UuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception exception)
            {
                // The inner exception here is either a NullReferenceException from a null value or
                // any error from a nested Translate call.
                throw new CommunicationTranslatorException($"Cannot translate { typeof(buss.NhCharacteristicValueDataSearchCriteria) }", exception);
            }
        }

        protected override buss.NhCharacteristicValueDataSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, svc.CharacteristicValueDataSearchCriteriaType value)
        {
            try
            {
                // In the reverse direction, Uint16SearchCriteria comes back as
                // NhUInt16SearchCriteria. Both types must stay paired in the service for a round
                // trip to keep the alarm filter.
                return new buss.NhCharacteristicValueDataSearchCriteria()
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<buss.Base.NhUInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<buss.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<buss.Base.NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<buss.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<buss.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate { typeof(svc.CharacteristicValueDataSearchCriteriaType) }", exception);
            }
        }
    }
}

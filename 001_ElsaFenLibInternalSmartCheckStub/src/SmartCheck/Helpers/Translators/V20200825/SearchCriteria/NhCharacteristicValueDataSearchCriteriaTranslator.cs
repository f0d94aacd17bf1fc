/*
 * Translates characteristic-value-data search criteria field by field between the business and
 * service shapes. There are five sub-criteria: an unsigned 16-bit alarm type, three UUID criteria
 * and a measurement time-stamp criterion. The injected service translates each one into the target
 * type chosen here, and a null field is carried over as null. The two methods mirror each other,
 * so a field added to one must be added to the other to survive a round trip. Any exception is
 * wrapped in CommunicationTranslatorException naming the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhCharacteristicValueDataSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataSearchCriteria, CharacteristicValueDataSearchCriteriaType>
    {
        protected override CharacteristicValueDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataSearchCriteria value)
        {
            try
            {
                // Each conditional skips the service call for an absent field, so the service is
                // asked to translate only non-null criteria. AlarmType maps to the proxy's
                // Uint16SearchCriteria and MeasurementTimeStamp maps to TimeStampSearchCriteria.
                return new CharacteristicValueDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<UuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataSearchCriteria)), ex);
            }
        }

        protected override NhCharacteristicValueDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataSearchCriteriaType value)
        {
            try
            {
                // The Base alias types are the business-side counterparts of the proxy types. The
                // casing differs between the two sides: the proxy uses Uint16SearchCriteria and
                // the business side uses NhUInt16SearchCriteria.
                return new NhCharacteristicValueDataSearchCriteria
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Base.NhUInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataSearchCriteriaType)), ex);
            }
        }
    }
}

/*
 * Converts alarm-data search criteria between the business entity and the SmartCheck service type,
 * with one override for each direction. The nested criteria for alarm type and characteristic
 * value config are handed to the translator service passed in, and only when they are present;
 * absent ones stay null. The nullable ActiveOnly flag travels on the service side as a value plus
 * a Specified flag. Any failure is rethrown as a CommunicationTranslatorException that names the
 * source type and keeps the original as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
    // 20221117
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    public class NhAlarmDataSearchCriteriaTranslator : EntityMapperTranslator<NhAlarmDataSearchCriteria, AlarmDataSearchCriteriaType>
    {
        protected override AlarmDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhAlarmDataSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly becomes ActiveOnly false with ActiveOnlySpecified false, and
                // true becomes true with Specified true. The service side can therefore tell "not
                // set" apart from "false".
                return new AlarmDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType != null ? service.Translate<Uint16SearchCriteria>(value.AlarmType) : null,
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    CharacteristicValueConfig = value.CharacteristicValueConfig != null ? service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig) : null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmDataSearchCriteria)}", exception);
            }
        }

        protected override NhAlarmDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, AlarmDataSearchCriteriaType value)
        {
            try
            {
                // When ActiveOnlySpecified is false, the carried ActiveOnly value is ignored and
                // the result is null, so a null flag survives a round trip.
                return new NhAlarmDataSearchCriteria
                {
                    AlarmType = value.AlarmType != null ? service.Translate<NhUInt16SearchCriteria>(value.AlarmType) : null,
                    ActiveOnly = value.ActiveOnlySpecified ? new bool?(value.ActiveOnly) : null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig != null ? service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig) : null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataSearchCriteriaType)}", exception);
            }
        }
    }
}

/*
 * Converts alarm-data search criteria in both directions between the business entity
 * NhAlarmDataSearchCriteria and the service type AlarmDataSearchCriteriaType. Nested criteria, the
 * alarm-type and characteristic-value-config filters, are handed back to the
 * IEntityTranslatorService passed in, so their conversion is left to that service. The nullable
 * ActiveOnly flag is split into a value plus a Specified flag going out, and rebuilt from them
 * coming in. Any failure is rethrown as CommunicationTranslatorException naming the type being
 * translated, with the original exception kept as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhAlarmDataSearchCriteriaTranslator : EntityMapperTranslator<NhAlarmDataSearchCriteria, AlarmDataSearchCriteriaType>
    {
        /// <summary>
        /// Null sub-criteria stay null without calling the service. A null ActiveOnly becomes
        /// ActiveOnly false with ActiveOnlySpecified false, so the receiver can tell an absent
        /// filter from an explicit false.
        /// </summary>
        protected override AlarmDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhAlarmDataSearchCriteria value)
        {
            try
            {
                return new AlarmDataSearchCriteriaType
                           {
                               AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                               ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                               ActiveOnlySpecified = value.ActiveOnly.HasValue,
                               CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhAlarmDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Reverses BusinessToService: ActiveOnly is read only when ActiveOnlySpecified is set. For
        /// example, (false, false) gives null and (false, true) gives false, so a null survives the
        /// round trip.
        /// </summary>
        protected override NhAlarmDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, AlarmDataSearchCriteriaType value)
        {
            try
            {
                return new NhAlarmDataSearchCriteria
                           {
                               AlarmType = value.AlarmType == null ? null : service.Translate<NhUInt16SearchCriteria>(value.AlarmType),
                               ActiveOnly = value.ActiveOnlySpecified? value.ActiveOnly: (bool?)null,
                               CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig)
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (AlarmDataSearchCriteriaType)), ex);
            }
        }
    }
}

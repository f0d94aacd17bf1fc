/*
 * Translates characteristic-value data search criteria between
 * NhCharacteristicValueDataSearchCriteria and CharacteristicValueDataSearchCriteriaType. All five
 * filters are nested criteria objects, each converted through the supplied translator service. The
 * alarm type is an unsigned 16-bit criterion; the config, job data and current UUID are UUID
 * criteria; the measurement time stamp is a time-stamp criterion. There are no Specified flags
 * here: absence is expressed only by a null reference, which is kept as null without calling the
 * service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhCharacteristicValueDataSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataSearchCriteria, CharacteristicValueDataSearchCriteriaType>
    {
        /// <summary>
        /// Every non-null filter triggers one service call. A failure in any nested translation
        /// aborts the whole conversion and is reported as a failure to translate
        /// NhCharacteristicValueDataSearchCriteria, with the nested exception as the inner
        /// exception.
        /// </summary>
        protected override CharacteristicValueDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataSearchCriteria value)
        {
            try
            {
                return new CharacteristicValueDataSearchCriteriaType
                           {
                               AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                               CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                               JobData = value.JobData == null ? null : service.Translate<UuidSearchCriteria>(value.JobData),
                               CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                               MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhCharacteristicValueDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Target types pair with those of BusinessToService: Uint16SearchCriteria maps to
        /// NhUInt16SearchCriteria and TimeStampSearchCriteria maps to NhTimeStampSearchCriteria.
        /// Changing a type on one side needs the matching change in the other method.
        /// </summary>
        protected override NhCharacteristicValueDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataSearchCriteriaType value)
        {
            try
            {
                return new NhCharacteristicValueDataSearchCriteria
                           {
                               AlarmType = value.AlarmType == null ? null : service.Translate<NhUInt16SearchCriteria>(value.AlarmType),
                               CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                               JobData = value.JobData == null ? null : service.Translate<NhUuidSearchCriteria>(value.JobData),
                               CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                               MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (CharacteristicValueDataSearchCriteriaType)), ex);
            }
        }
    }
}

/*
 * Maps alarm data search criteria between the business entity NhAlarmDataSearchCriteria and the
 * service type AlarmDataSearchCriteriaType, in both directions, as one mapper on the
 * EntityMapperTranslator base. The nested alarm-type and UUID criteria are handed back to the
 * IEntityTranslatorService, so their own mappers do that part of the work. The nullable ActiveOnly
 * flag is split into a value plus a Specified flag for the service side and joined again on the
 * way back. A failure in either direction, including one from a nested translation, reaches the
 * caller as a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
    /// <summary>
    /// Translator class for alarm data search criteria
    /// </summary>
    public class NhAlarmDataSearchCriteriaTranslator : EntityMapperTranslator<NhAlarmDataSearchCriteria, AlarmDataSearchCriteriaType>
    {
        #region IEntityMapper<NhAlarmDataSearchCriteria,AlarmDataSearchCriteriaType> Members

        /// <summary>
        /// Convert business type to service type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">business value</param>
        /// <returns>service value</returns>
        protected override AlarmDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhAlarmDataSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly is sent as false with ActiveOnlySpecified false, and true is
                // sent as true with ActiveOnlySpecified true, so the service side can tell an
                // unset filter from false. Null nested criteria stay null and are not passed to
                // Translate.
                var result = new AlarmDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly != null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig)
                };
                
                return result;
            }
            catch (Exception ex)
            {
                // A null value, whose member access throws, or an error from a nested translator
                // lands here; the original exception is kept as the inner exception.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhAlarmDataSearchCriteria)), ex);
            }
        }
        
        /// <summary>
        /// Convert service type to business type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">service value</param>
        /// <returns>business value</returns>
        protected override NhAlarmDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, AlarmDataSearchCriteriaType value)
        {
            try
            {
                // Nullness comes from ActiveOnlySpecified alone: when it is false, ActiveOnly is
                // ignored, so the pair (false, false) produced by BusinessToService comes back as
                // null.
                var result = new NhAlarmDataSearchCriteria
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<NhUInt16SearchCriteria>(value.AlarmType),
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig)
                };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(AlarmDataSearchCriteriaType)), ex);
            }
        }

        #endregion
    }
}

/*
 * Converts alarm-data search criteria both ways between the business entity and the service
 * contract type by overriding the two mapping hooks of EntityMapperTranslator. Nested criteria are
 * not mapped here but passed to the IEntityTranslatorService given to each call, asking for the
 * matching target type, and the nullable ActiveOnly is split into a value plus a presence flag and
 * rejoined on the way back.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
    public class NhAlarmDataSearchCriteriaTranslator : EntityMapperTranslator<NhAlarmDataSearchCriteria, AlarmDataSearchCriteriaType>
    {
        #region METHODS

        /// <summary>
        /// Translates the business entity T to the service entity S.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The business entity T.</param>
        /// <returns>The service entity S.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override AlarmDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhAlarmDataSearchCriteria value)
        {
            // The try covers the whole initializer, so a failing nested Translate, or a
            // NullReferenceException when value itself is null, reaches the caller only as the
            // wrapped exception below.
            try
            {
                // Null nested criteria stay null without calling Translate. A null ActiveOnly
                // becomes false with ActiveOnlySpecified false, so the service side can tell an
                // unset filter from an explicit false.
                return new AlarmDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                    ActiveOnly = (value.ActiveOnly ?? default(bool)),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig)
                };

            }
            catch (Exception ex)
            {
                // The cause is kept as the inner exception; the message names the business type,
                // which is the input of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates the service entity S to the business entity T.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The service entity S.</param>
        /// <returns>The business entity T.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override NhAlarmDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, AlarmDataSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is rebuilt from the flag: ActiveOnly true with ActiveOnlySpecified
                // false gives null, while false with ActiveOnlySpecified true gives false.
                var result = new NhAlarmDataSearchCriteria
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Base.NhUInt16SearchCriteria>(value.AlarmType),
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?)null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig)
                };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataSearchCriteriaType)), ex);
            }
        }

        #endregion
    }
}

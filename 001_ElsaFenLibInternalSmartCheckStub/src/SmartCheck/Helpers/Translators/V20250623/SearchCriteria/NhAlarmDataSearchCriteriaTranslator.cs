/*
 * Converts alarm-data search criteria between the business entity and the service entity, in both
 * directions. Nested criteria, the alarm type and the characteristic value config, are handed to
 * the IEntityTranslatorService passed in, with the target type chosen by the generic argument. The
 * nullable ActiveOnly flag travels as a value plus a Specified pair. A failure in either direction
 * surfaces as a CommunicationTranslatorException that keeps the cause as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    /// <summary>
    /// Translator for the entity <see cref="NhAlarmDataSearchCriteria"/> to the service entity <see cref="AlarmDataSearchCriteriaType"/>.
    /// </summary>
    [EntityMapperTranslator]
    public class NhAlarmDataSearchCriteriaTranslator : EntityMapperTranslator<NhAlarmDataSearchCriteria, AlarmDataSearchCriteriaType>
    {
        /// <summary>
        /// Translates entity from business representation into the service representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(NhAlarmDataSearchCriteria)}</exception>
        protected override AlarmDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhAlarmDataSearchCriteria value)
        {
            try
            {
                // Null nested criteria stay null and the service is not called for them. A null
                // ActiveOnly becomes ActiveOnly false with ActiveOnlySpecified false, so the
                // receiver can tell an absent filter from an explicit false. A true value becomes
                // true with the flag set.
                return new AlarmDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                };
            }
            catch (Exception e)
            {
                // Catches every exception, including a NullReferenceException when value itself is
                // null. It rethrows with the business type named in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmDataSearchCriteria)}",e);
            }
        }

        /// <summary>
        /// Translates entity from service representation into the business representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(AlarmDataSearchCriteriaType)}</exception>
        protected override NhAlarmDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, AlarmDataSearchCriteriaType value)
        {
            try
            {
                // Reverses the mapping. ActiveOnly is read only when ActiveOnlySpecified is set,
                // so false with the flag unset returns null and not false, and a null business
                // value survives a round trip.
                return new NhAlarmDataSearchCriteria()
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt16SearchCriteria>(value.AlarmType),
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                };
            }
            catch (Exception e)
            {
                // The message names the service type, so the failing direction can be told apart
                // in logs.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataSearchCriteriaType)}",e);
            }
        }
    }
}

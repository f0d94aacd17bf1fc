/*
 * Converts alarm-data search criteria between the business form NhAlarmDataSearchCriteria and the
 * service form AlarmDataSearchCriteriaType, in both directions. Each direction copies the
 * ActiveOnly flag itself and passes the two nested criteria to the shared
 * IEntityTranslatorService, which translates them to the requested target type. Any failure,
 * including one raised inside a nested translation, reaches the caller as a
 * CommunicationTranslatorException that names the source type and keeps the original as its inner
 * exception.
 */
using System;
using
    ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using
    ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using
    ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using
    ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace
    ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
    public
        class
        NhAlarmDataSearchCriteriaTranslator : EntityMapperTranslator<NhAlarmDataSearchCriteria,
            AlarmDataSearchCriteriaType>
    {
        protected override
            AlarmDataSearchCriteriaType BusinessToService( IEntityTranslatorService service,
            NhAlarmDataSearchCriteria value )
        {
            try
            {
                // The nullable ActiveOnly becomes a value/Specified pair. Null gives ActiveOnly
                // false with ActiveOnlySpecified false, and true gives true with Specified true,
                // so the service side can tell "not set" from "false". Nested criteria that are
                // null stay null and are not passed to the service.
                return new AlarmDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType != null
                        ? service.Translate<Uint16SearchCriteria>( value.AlarmType )
                        : null,
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    CharacteristicValueConfig = value.CharacteristicValueConfig != null
                        ? service.Translate<UuidSearchCriteria>( value.CharacteristicValueConfig )
                        : null
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( NhAlarmDataSearchCriteria )}", e );
            }
        }

        protected override
            NhAlarmDataSearchCriteria ServiceToBusiness( IEntityTranslatorService service,
            AlarmDataSearchCriteriaType value )
        {
            try
            {
                // This reverses the pair. ActiveOnly is read only when ActiveOnlySpecified is set,
                // so false paired with Specified false comes back as null, while false with
                // Specified true comes back as false.
                return new NhAlarmDataSearchCriteria
                {
                    AlarmType = value.AlarmType != null
                        ? service.Translate<NhUInt16SearchCriteria>( value.AlarmType )
                        : null,
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : ( bool? ) null,
                    CharacteristicValueConfig = value.CharacteristicValueConfig != null
                        ? service.Translate<NhUuidSearchCriteria>( value.CharacteristicValueConfig )
                        : null
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( AlarmDataSearchCriteriaType )}", e );
            }
        }
    }
}

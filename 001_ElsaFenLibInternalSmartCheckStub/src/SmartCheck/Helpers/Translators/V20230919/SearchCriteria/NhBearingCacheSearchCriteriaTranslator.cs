/*
 * Maps bearing-cache search criteria between NhBearingCacheSearchCriteria and
 * BearingCacheSearchCriteriaType in both directions. The two nullable flags travel as
 * value/Specified pairs, the two identifier criteria are translated through the translator
 * service, and Name is copied unchanged. An exception in either direction is rethrown as a
 * CommunicationTranslatorException, with the original kept as the inner exception.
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
        NhBearingCacheSearchCriteriaTranslator : EntityMapperTranslator<NhBearingCacheSearchCriteria,
            BearingCacheSearchCriteriaType>
    {
        protected override
            BearingCacheSearchCriteriaType BusinessToService( IEntityTranslatorService service,
            NhBearingCacheSearchCriteria value )
        {
            try
            {
                // ActiveOnly and ReadOnly each take their Specified field from HasValue. For
                // example, ReadOnly = false gives ReadOnly false with ReadOnlySpecified true,
                // while ReadOnly = null gives false with Specified false. CurrentUuid and
                // Manufacturer both go through the UuidSearchCriteria translation, and only when
                // they are non-null.
                return new BearingCacheSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    ReadOnly = value.ReadOnly.GetValueOrDefault(),
                    ReadOnlySpecified = value.ReadOnly.HasValue,
                    CurrentUuid = value.CurrentUuid != null
                        ? service.Translate<UuidSearchCriteria>( value.CurrentUuid )
                        : null,
                    Manufacturer = value.Manufacturer != null
                        ? service.Translate<UuidSearchCriteria>(
                            value.Manufacturer )
                        : null,
                    Name = value.Name
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( NhBearingCacheSearchCriteria )}", e );
            }
        }

        protected override
            NhBearingCacheSearchCriteria ServiceToBusiness( IEntityTranslatorService service,
            BearingCacheSearchCriteriaType value )
        {
            try
            {
                // Each flag is restored only when its Specified field is set; otherwise it is
                // null, whatever the value field holds. Both identifier criteria map back to
                // NhUuidSearchCriteria, and a null one stays null.
                return new NhBearingCacheSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : ( bool? ) null,
                    ReadOnly = value.ReadOnlySpecified ? value.ReadOnly : ( bool? ) null,
                    CurrentUuid = value.CurrentUuid != null
                        ? service.Translate<NhUuidSearchCriteria>( value.CurrentUuid )
                        : null,
                    Manufacturer = value.Manufacturer != null
                        ? service.Translate<NhUuidSearchCriteria>(
                            value.Manufacturer )
                        : null,
                    Name = value.Name
                };
            }
            catch ( Exception e )
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( BearingCacheSearchCriteriaType )}", e );
            }
        }
    }
}

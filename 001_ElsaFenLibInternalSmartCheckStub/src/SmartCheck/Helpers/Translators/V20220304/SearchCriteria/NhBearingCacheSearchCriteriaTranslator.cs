/*
 * Converts bearing-cache search criteria between the business model and the V20220304 service
 * type. The two optional flags travel as a value plus a Specified field, and the two uuid criteria
 * are delegated to the translator service. Name is assigned directly in both directions. Any
 * failure is rethrown as a CommunicationTranslatorException that names the source type and wraps
 * the cause.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhBearingCacheSearchCriteriaTranslator : EntityMapperTranslator<NhBearingCacheSearchCriteria, BearingCacheSearchCriteriaType>
    {
        /// <inheritdoc/>
        protected override BearingCacheSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingCacheSearchCriteria value)
        {
            try
            {
                // ActiveOnly and ReadOnly are mapped independently. For example, ActiveOnly null
                // and ReadOnly true give ActiveOnly false, ActiveOnlySpecified false, ReadOnly
                // true and ReadOnlySpecified true. CurrentUuid and Manufacturer reach the service
                // only when they are non-null.
                return new BearingCacheSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    ReadOnly = value.ReadOnly.GetValueOrDefault(),
                    ReadOnlySpecified = value.ReadOnly.HasValue,
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer == null ? null : service.Translate<UuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingCacheSearchCriteria)}", e);
            }
        }

        /// <inheritdoc/>
        protected override NhBearingCacheSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingCacheSearchCriteriaType value)
        {
            try
            {
                // Each flag becomes null when its Specified field is false, whatever the value
                // field holds, so the example above comes back as ActiveOnly null and ReadOnly
                // true.
                return new NhBearingCacheSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?)null,
                    ReadOnly = value.ReadOnlySpecified ? value.ReadOnly : (bool?) null,
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer == null ? null : service.Translate<NhUuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingCacheSearchCriteriaType)}", e);
            }
        }
    }
}

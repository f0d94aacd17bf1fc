/*
 * Converts bearing-cache search criteria between business and service forms in both directions.
 * The two nullable flags, ActiveOnly and ReadOnly, each map to a value plus a Specified pair. The
 * UUID criteria for the current UUID and the manufacturer go through the translator service only
 * when they are non-null. Name is assigned directly, so both objects share the same string. An
 * exception from any step is wrapped in a CommunicationTranslatorException carrying the source
 * type name.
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

    public class NhBearingCacheSearchCriteriaTranslator : EntityMapperTranslator<NhBearingCacheSearchCriteria, BearingCacheSearchCriteriaType>
    {
        protected override BearingCacheSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingCacheSearchCriteria value)
        {
            try
            {
                // ReadOnly null gives ReadOnly false with ReadOnlySpecified false, while ReadOnly
                // false gives false with true, so only the Specified flag separates the two.
                return new BearingCacheSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    ReadOnly = value.ReadOnly.GetValueOrDefault(),
                    ReadOnlySpecified = value.ReadOnly.HasValue,
                    CurrentUuid = value.CurrentUuid != null ? service.Translate<UuidSearchCriteria>(value.CurrentUuid) : null,
                    Manufacturer = value.Manufacturer != null ? service.Translate<UuidSearchCriteria>(value.Manufacturer) : null,
                    Name = value.Name
                };
            }
            catch (Exception exception)
            {
                // The inner exception keeps the original failure, such as one raised by a nested
                // service.Translate call for a UUID criterion.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingCacheSearchCriteria)}", exception);
            }
        }

        protected override NhBearingCacheSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingCacheSearchCriteriaType value)
        {
            try
            {
                // Both flags are rebuilt from their Specified markers. A service value with
                // ReadOnlySpecified false yields ReadOnly null even if ReadOnly itself is true.
                return new NhBearingCacheSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? new bool?(value.ActiveOnly) : (bool?)null,
                    ReadOnly = value.ReadOnlySpecified ? new bool?(value.ReadOnly) : (bool?)null,
                    CurrentUuid = value.CurrentUuid != null ? service.Translate<NhUuidSearchCriteria>(value.CurrentUuid) : null,
                    Manufacturer = value.Manufacturer != null ? service.Translate<NhUuidSearchCriteria>(value.Manufacturer) : null,
                    Name = value.Name
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingCacheSearchCriteriaType)}", exception);
            }
        }
    }
}

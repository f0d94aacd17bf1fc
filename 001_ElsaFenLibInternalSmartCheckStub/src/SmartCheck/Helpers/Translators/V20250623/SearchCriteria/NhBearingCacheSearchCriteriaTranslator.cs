/*
 * Converts bearing-cache search criteria between the business entity and the service entity, in
 * both directions. The two nullable flags, ActiveOnly and ReadOnly, travel as value plus Specified
 * pairs. The two uuid criteria are translated through the IEntityTranslatorService passed in, and
 * Name is copied as is. Errors in either direction come back as a CommunicationTranslatorException
 * that wraps the cause.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    /// <summary>
    /// Translator for the entity <see cref="NhBearingCacheSearchCriteria"/> to the service entity <see cref="BearingCacheSearchCriteriaType"/>.
    /// </summary>
    [EntityMapperTranslator]
    public class NhBearingCacheSearchCriteriaTranslator : EntityMapperTranslator<NhBearingCacheSearchCriteria, BearingCacheSearchCriteriaType>
    {
        /// <summary>
        /// Translates entity from business representation into the service representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(NhBearingCacheSearchCriteria)}</exception>
        protected override BearingCacheSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingCacheSearchCriteria value)
        {
            try
            {
                // Each flag is split in two. ReadOnly true gives ReadOnly true and
                // ReadOnlySpecified true, while null gives false and false. CurrentUuid and
                // Manufacturer skip the service call when null, so they stay null in the result.
                return new BearingCacheSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    ReadOnly = value.ReadOnly.GetValueOrDefault(),
                    ReadOnlySpecified = value.ReadOnly.HasValue,
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer == null ? null : service.Translate<UuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name,
                };
            }
            catch (Exception e)
            {
                // Wraps any failure, such as a null value or an error from a nested translation,
                // and names the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingCacheSearchCriteria)}",e);
            }
        }

        /// <summary>
        /// Translates entity from service representation into the business representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(BearingCacheSearchCriteriaType)}</exception>
        protected override NhBearingCacheSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingCacheSearchCriteriaType value)
        {
            try
            {
                // Each flag is rebuilt only from its Specified marker, so false with
                // ReadOnlySpecified false reads back as null. The uuid criteria get the same null
                // guard as on the way out, so a null criterion round-trips as null.
                return new NhBearingCacheSearchCriteria()
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : null,
                    ReadOnly = value.ReadOnlySpecified ? value.ReadOnly : null,
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name,
                };
            }
            catch (Exception e)
            {
                // The wrapped exception names the service type, so a caller can tell which
                // direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingCacheSearchCriteriaType)}",e);
            }
        }
    }
}

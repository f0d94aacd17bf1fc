/*
 * Maps bearing-cache search criteria in both directions between NhBearingCacheSearchCriteria and
 * BearingCacheSearchCriteriaType. The two nullable flags, ActiveOnly and ReadOnly, each travel as
 * a value plus a Specified flag. The CurrentUuid and Manufacturer filters go through the supplied
 * translator service as UUID criteria, and Name is copied as is. Errors from either direction
 * surface as CommunicationTranslatorException wrapping the cause.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhBearingCacheSearchCriteriaTranslator : EntityMapperTranslator<NhBearingCacheSearchCriteria, BearingCacheSearchCriteriaType>
    {
        /// <summary>
        /// Each flag is set independently: ReadOnly null with ActiveOnly true yields ReadOnly
        /// false, ReadOnlySpecified false, ActiveOnly true and ActiveOnlySpecified true. Name is
        /// assigned directly, so null and empty strings pass through unchanged.
        /// </summary>
        protected override BearingCacheSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingCacheSearchCriteria value)
        {
            try
            {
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
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhBearingCacheSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// A flag whose Specified marker is false comes back as null, whatever its value field
        /// holds. Absent UUID filters stay null without calling the service.
        /// </summary>
        protected override NhBearingCacheSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingCacheSearchCriteriaType value)
        {
            try
            {
                return new NhBearingCacheSearchCriteria
                           {
                               ActiveOnly = value.ActiveOnlySpecified? value.ActiveOnly: (bool?)null,
                               ReadOnly = value.ReadOnlySpecified? value.ReadOnly: (bool?)null,
                               CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                               Manufacturer = value.Manufacturer == null ? null : service.Translate<NhUuidSearchCriteria>(value.Manufacturer),
                               Name = value.Name,
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (BearingCacheSearchCriteriaType)), ex);
            }
        }
    }
}

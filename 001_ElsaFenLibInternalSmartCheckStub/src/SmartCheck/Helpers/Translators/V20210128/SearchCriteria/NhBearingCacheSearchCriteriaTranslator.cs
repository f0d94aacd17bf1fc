/*
 * Converts bearing cache search criteria between the business model and the service contract type.
 * The two optional flags travel as value/Specified pairs. The two UUID criteria go to the
 * translator service when present, and Name is copied as is. Errors in either direction are
 * rethrown as CommunicationTranslatorException, with the original kept as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    public class NhBearingCacheSearchCriteriaTranslator : EntityMapperTranslator<NhBearingCacheSearchCriteria, BearingCacheSearchCriteriaType>
    {
        #region Protected Methods

        protected override BearingCacheSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingCacheSearchCriteria value)
        {
            try
            {
                // ActiveOnly and ReadOnly map independently: null becomes false with Specified
                // false, and a set value becomes that value with Specified true. For example,
                // ReadOnly true with ActiveOnly null gives ReadOnly=true/true and
                // ActiveOnly=false/false.
                return new BearingCacheSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default(bool),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    ReadOnly = value.ReadOnly ?? default(bool),
                    ReadOnlySpecified = value.ReadOnly.HasValue,
                    CurrentUuid = value.CurrentUuid is null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer is null ? null : service.Translate<UuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBearingCacheSearchCriteria)), ex);
            }
        }

        protected override NhBearingCacheSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingCacheSearchCriteriaType value)
        {
            try
            {
                // Only flags whose Specified member is true become non-null, so the example above
                // returns ReadOnly true and ActiveOnly null. This keeps both flags unchanged over
                // a round trip.
                return new NhBearingCacheSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?)null,
                    ReadOnly = value.ReadOnlySpecified ? value.ReadOnly : (bool?)null,
                    CurrentUuid = value.CurrentUuid is null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer is null ? null : service.Translate<NhUuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BearingCacheSearchCriteriaType)), ex);
            }
        }

        #endregion
    }
}

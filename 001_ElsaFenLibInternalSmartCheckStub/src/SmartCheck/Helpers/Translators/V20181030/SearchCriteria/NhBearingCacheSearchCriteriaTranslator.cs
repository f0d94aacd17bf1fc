/*
 * Maps bearing cache search criteria between NhBearingCacheSearchCriteria and
 * BearingCacheSearchCriteriaType in both directions. The two nullable flags, ActiveOnly and
 * ReadOnly, each travel as a value plus a Specified flag. The current-UUID and manufacturer
 * criteria are translated through the IEntityTranslatorService by the mapper it holds for UUID
 * criteria, and Name is copied as is. Errors from either direction are rethrown as
 * CommunicationTranslatorException naming the source type.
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
    /// Translator class for bearing cache search criteria
    /// </summary>
    public class NhBearingCacheSearchCriteriaTranslator : EntityMapperTranslator<NhBearingCacheSearchCriteria, BearingCacheSearchCriteriaType>
    {
        #region IEntityMapper<NhBearingCacheSearchCriteria,BearingCacheSearchCriteriaType> Members

        /// <summary>
        /// Convert business type to service type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">business value</param>
        /// <returns>service value</returns>
        protected override BearingCacheSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingCacheSearchCriteria value)
        {
            try
            {
                // Each nullable flag is checked on its own. For example, ActiveOnly = true and
                // ReadOnly = null give ActiveOnly true with Specified true, and ReadOnly false
                // with Specified false. CurrentUuid and Manufacturer go through the same UUID
                // criteria translation, so a change there affects both.
                var result = new BearingCacheSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly != null,
                    ReadOnly = value.ReadOnly.GetValueOrDefault(),
                    ReadOnlySpecified = value.ReadOnly != null,
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer == null ? null : service.Translate<UuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name
                };
                
                return result;
            }
            catch (Exception ex)
            {
                // Wraps any failure, such as a null value or an error from a nested UUID
                // translation, and keeps the cause as the inner exception.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBearingCacheSearchCriteria)), ex);
            }
        }
        
        /// <summary>
        /// Convert service type to business type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">service value</param>
        /// <returns>business value</returns>
        protected override NhBearingCacheSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingCacheSearchCriteriaType value)
        {
            try
            {
                // The nullable flags are rebuilt from the Specified flags only, so a ReadOnly of
                // true sent with ReadOnlySpecified false comes back as null. Name is passed
                // through unchanged, including null.
                var result = new NhBearingCacheSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                    ReadOnly = value.ReadOnlySpecified ? (bool?)value.ReadOnly : null,
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer == null ? null : service.Translate<NhUuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name
                };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(BearingCacheSearchCriteriaType)), ex);
            }
        }

        #endregion
    }
}

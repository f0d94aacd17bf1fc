/*
 * Maps bearing-cache search criteria between the business entity and the service contract type in
 * both directions. Two nullable flags, ActiveOnly and ReadOnly, are each flattened into a bool
 * plus a Specified flag and restored from it. The UUID criteria for the current entry and the
 * manufacturer go through the shared IEntityTranslatorService, and the Name text is carried across
 * unchanged.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
    /// <summary>
    /// The class has no fields, so it keeps no state between calls, and the service argument is its
    /// only collaborator for nested values.
    /// </summary>
    public class NhBearingCacheSearchCriteriaTranslator : EntityMapperTranslator<NhBearingCacheSearchCriteria, BearingCacheSearchCriteriaType>
    {
        #region METHODS

        /// <summary>
        /// Translates the business entity T to the service entity S.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The business entity T.</param>
        /// <returns>The service entity S.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override BearingCacheSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingCacheSearchCriteria value)
        {
            // Any exception from the initializer, including one from nested translation, is
            // rethrown wrapped, with the original kept as the inner exception.
            try
            {
                // ActiveOnly and ReadOnly are handled independently: ReadOnly true with ActiveOnly
                // null yields ReadOnly true and ReadOnlySpecified true, but ActiveOnly false and
                // ActiveOnlySpecified false. CurrentUuid and Manufacturer both become
                // UuidSearchCriteria and are skipped when null.
                return new BearingCacheSearchCriteriaType
                {
                    ActiveOnly = (value.ActiveOnly ?? default(bool)),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    ReadOnly = (value.ReadOnly ?? default(bool)),
                    ReadOnlySpecified = value.ReadOnly.HasValue,
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer == null ? null : service.Translate<UuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBearingCacheSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates the service entity S to the business entity T.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The service entity S.</param>
        /// <returns>The business entity T.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override NhBearingCacheSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingCacheSearchCriteriaType value)
        {
            try
            {
                // Each Specified flag decides between the value and null, so an unspecified flag
                // comes back as null rather than as false. Name is assigned as is, null included.
                var result = new NhBearingCacheSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?)null,
                    ReadOnly = value.ReadOnlySpecified ? value.ReadOnly : (bool?)null,
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name
                };
                return result;
            }
            catch (Exception ex)
            {
                // Names the service type here, since this direction starts from it.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BearingCacheSearchCriteriaType)), ex);
            }
        }

        #endregion
    }
}

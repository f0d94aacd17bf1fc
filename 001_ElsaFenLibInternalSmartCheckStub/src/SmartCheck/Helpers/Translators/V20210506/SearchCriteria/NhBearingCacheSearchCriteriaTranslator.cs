/*
 * Converts bearing-cache search criteria between the business model and the V20210506 service
 * model, in both directions. Two optional flags, ActiveOnly and ReadOnly, are nullable bools on
 * the business side. On the service side each is a bool plus a Specified flag. The CurrentUuid and
 * Manufacturer criteria are delegated to the translator service as UUID criteria, and a null
 * criterion is passed through as null. Name is copied unchanged.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    #region Using Clauses

    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    #endregion

    /// <summary>NhBearingCacheSearchCriteria from/to BearingCacheSearchCriteriaType SearchCriteria Translator.</summary>
    public class NhBearingCacheSearchCriteriaTranslator : EntityMapperTranslator<NhBearingCacheSearchCriteria, BearingCacheSearchCriteriaType>
    {
        /// <summary>
        ///     Translate NhBearingCacheSearchCriteria to BearingCacheSearchCriteriaType.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The NhBearingCacheSearchCriteria value to be translated.</param>
        /// <returns>The BearingCacheSearchCriteriaType with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override BearingCacheSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingCacheSearchCriteria value)
        {
            // Failures in any field, including nested translations, are caught and rewrapped
            // below.
            try
            {
                // Each nullable flag is split into a value and a Specified flag. For example,
                // ReadOnly=false gives ReadOnly=false, ReadOnlySpecified=true, while ReadOnly=null
                // gives false, false. Name is assigned as is, so a null name stays null.
                return new BearingCacheSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                    ReadOnly = value.ReadOnly.GetValueOrDefault(),
                    ReadOnlySpecified = value.ReadOnly.HasValue,
                    CurrentUuid =
                        value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer =
                        value.Manufacturer == null ? null : service.Translate<UuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name
                };
            }
            catch (Exception exception)
            {
                // The message names the business type, and the original exception is kept as the
                // inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBearingCacheSearchCriteria)), exception);
            }
        }

        /// <summary>
        ///     Translate BearingCacheSearchCriteriaType to NhBearingCacheSearchCriteria.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The BearingCacheSearchCriteriaType value to be translated.</param>
        /// <returns>The NhBearingCacheSearchCriteria with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override NhBearingCacheSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingCacheSearchCriteriaType value)
        {
            // Reverses BusinessToService using the same null and Specified conventions.
            try
            {
                // A flag whose Specified field is false becomes null whatever its bool holds. The
                // two UUID criteria are translated to business UUID criteria only when present.
                return new NhBearingCacheSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?)null,
                    ReadOnly = value.ReadOnlySpecified ? value.ReadOnly : (bool?)null,
                    CurrentUuid =
                        value.CurrentUuid == null
                            ? null
                            : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer =
                        value.Manufacturer == null
                            ? null
                            : service.Translate<NhUuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name
                };
            }
            catch (Exception exception)
            {
                // The message names the service type that failed to convert.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BearingCacheSearchCriteriaType)), exception);
            }
        }
    }
}

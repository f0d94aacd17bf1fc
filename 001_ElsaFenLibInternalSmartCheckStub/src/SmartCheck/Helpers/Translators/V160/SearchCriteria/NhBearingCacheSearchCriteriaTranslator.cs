using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    /// <summary>
    /// Translator for <see cref="NhBearingCacheSearchCriteria"></see>
    /// </summary>
    public class NhBearingCacheSearchCriteriaTranslator
        : EntityMapperTranslator
            <NhBearingCacheSearchCriteria, BearingCacheSearchCriteriaType>
    {
        /// <summary>
        /// Method <see cref="NhBearingCacheSearchCriteriaTranslator.BusinessToService(IEntityTranslatorService, NhBearingCacheSearchCriteria)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="NhBearingCacheSearchCriteria"></see> to an object of type <see cref="BearingCacheSearchCriteriaType"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="NhBearingCacheSearchCriteria"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="BearingCacheSearchCriteriaType"></see>.</returns>
        protected override BearingCacheSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingCacheSearchCriteria value)
        {
            try
            {
                // The optional flags become a value plus a Specified flag. For example, a null
                // ActiveOnly is sent as false with ActiveOnlySpecified false, so the service does
                // not see false as an explicit filter. Name is copied by reference unchanged.
                var translated = new BearingCacheSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly != null,
                    ReadOnly = value.ReadOnly.GetValueOrDefault(),
                    ReadOnlySpecified = value.ReadOnly != null,
                    CurrentUuid = (value.CurrentUuid == null) ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = (value.Manufacturer == null) ? null : service.Translate<UuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name,
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Failed nested uuid criterion translations are wrapped with the business type
                // name.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhBearingCacheSearchCriteria)}",
                        ex);
            }
        }

        /// <summary>
        /// Method <see cref="NhBearingCacheSearchCriteriaTranslator.ServiceToBusiness(IEntityTranslatorService, BearingCacheSearchCriteriaType)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="BearingCacheSearchCriteriaType"></see> to an object of type <see cref="NhBearingCacheSearchCriteria"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="BearingCacheSearchCriteriaType"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="NhBearingCacheSearchCriteria"></see>.</returns>
        protected override NhBearingCacheSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingCacheSearchCriteriaType value)
        {
            try
            {
                // Each flag is restored to null unless its Specified flag is set, so an omitted
                // flag and an explicit false stay distinct. The nested uuid criteria are
                // translated only when present.
                var translated = new NhBearingCacheSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                    ReadOnly = value.ReadOnlySpecified ? (bool?)value.ReadOnly : null,
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    Manufacturer = value.Manufacturer == null ? null : service.Translate<NhUuidSearchCriteria>(value.Manufacturer),
                    Name = value.Name,
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Failures are reported under the service type name, with the cause kept as the
                // inner exception.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(BearingCacheSearchCriteriaType)}",
                        ex);
            }
        }
    }
}

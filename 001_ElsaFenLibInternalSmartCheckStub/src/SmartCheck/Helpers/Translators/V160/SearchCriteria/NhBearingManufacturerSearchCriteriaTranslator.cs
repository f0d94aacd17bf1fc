using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    /// <summary>
    /// Translator for <see cref="NhBearingManufacturerSearchCriteria"></see>
    /// </summary>
    public class NhBearingManufacturerSearchCriteriaTranslator
        : EntityMapperTranslator
            <NhBearingManufacturerSearchCriteria, BearingManufacturerSearchCriteriaType>
    {
        /// <summary>
        /// Method <see cref="NhBearingManufacturerSearchCriteriaTranslator.BusinessToService(IEntityTranslatorService, NhBearingManufacturerSearchCriteria)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="NhBearingManufacturerSearchCriteria"></see> to an object of type <see cref="BearingManufacturerSearchCriteriaType"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="NhBearingManufacturerSearchCriteria"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="BearingManufacturerSearchCriteriaType"></see>.</returns>
        protected override BearingManufacturerSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhBearingManufacturerSearchCriteria value)
        {
            try
            {
                // ActiveOnly is the only filter this criterion carries. A null value becomes false
                // with ActiveOnlySpecified false, which leaves the filter unset on the service
                // side.
                var translated = new BearingManufacturerSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly != null,
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Little in this initializer can throw; the wrapper keeps the failure contract
                // uniform with the other translators.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhBearingManufacturerSearchCriteria)}",
                        ex);
            }
        }

        /// <summary>
        /// Method <see cref="NhBearingManufacturerSearchCriteriaTranslator.ServiceToBusiness(IEntityTranslatorService, BearingManufacturerSearchCriteriaType)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="BearingManufacturerSearchCriteriaType"></see> to an object of type <see cref="NhBearingManufacturerSearchCriteria"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="BearingManufacturerSearchCriteriaType"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="NhBearingManufacturerSearchCriteria"></see>.</returns>
        protected override NhBearingManufacturerSearchCriteria ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerSearchCriteriaType value)
        {
            try
            {
                // The filter is read back as null whenever ActiveOnlySpecified is false, no matter
                // what ActiveOnly holds.
                var translated = new NhBearingManufacturerSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a CommunicationTranslatorException with the service
                // type name.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(BearingManufacturerSearchCriteriaType)}",
                        ex);
            }
        }
    }
}

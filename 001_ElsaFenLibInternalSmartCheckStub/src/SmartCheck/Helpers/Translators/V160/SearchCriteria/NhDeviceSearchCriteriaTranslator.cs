using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    /// <summary>
    /// Translator for <see cref="NhDeviceSearchCriteria"></see>
    /// </summary>
    public class NhDeviceSearchCriteriaTranslator 
        : EntityMapperTranslator
            <NhDeviceSearchCriteria, DeviceSearchCriteriaType>
    {
        /// <summary>
        /// Method <see cref="NhDeviceSearchCriteriaTranslator.BusinessToService(IEntityTranslatorService, NhDeviceSearchCriteria)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="NhDeviceSearchCriteria"></see> to an object of type <see cref="DeviceSearchCriteriaType"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="NhDeviceSearchCriteria"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="DeviceSearchCriteriaType"></see>.</returns>
        protected override DeviceSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhDeviceSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly becomes false with ActiveOnlySpecified false, leaving the flag
                // unset for the service. SerialNumber is passed through unchanged.
                var translated = new DeviceSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly != null,
                    SerialNumber = value.SerialNumber,
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Errors are wrapped with the business type name for the caller.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhDeviceSearchCriteria)}",
                        ex);
            }
        }

        /// <summary>
        /// Method <see cref="NhDeviceSearchCriteriaTranslator.ServiceToBusiness(IEntityTranslatorService, DeviceSearchCriteriaType)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="DeviceSearchCriteriaType"></see> to an object of type <see cref="NhDeviceSearchCriteria"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="DeviceSearchCriteriaType"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="NhDeviceSearchCriteria"></see>.</returns>
        protected override NhDeviceSearchCriteria ServiceToBusiness(IEntityTranslatorService service, DeviceSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is restored as null unless the service marked it as specified.
                var translated = new NhDeviceSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null,
                    SerialNumber = value.SerialNumber,
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Failures are reported under the service type name.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(DeviceSearchCriteriaType)}",
                        ex);
            }
        }
    }
}

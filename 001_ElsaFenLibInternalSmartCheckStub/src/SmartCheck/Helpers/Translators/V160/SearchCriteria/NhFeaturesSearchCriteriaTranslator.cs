using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    /// <summary>
    /// Translator for <see cref="NhFeaturesSearchCriteria"></see>
    /// </summary>
    public class NhFeaturesSearchCriteriaTranslator 
        : EntityMapperTranslator
            <NhFeaturesSearchCriteria, FeaturesSearchCriteriaType>
    {
        /// <summary>
        /// Method <see cref="NhFeaturesSearchCriteriaTranslator.BusinessToService(IEntityTranslatorService, NhFeaturesSearchCriteria)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="NhFeaturesSearchCriteria"></see> to an object of type <see cref="FeaturesSearchCriteriaType"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="NhFeaturesSearchCriteria"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="FeaturesSearchCriteriaType"></see>.</returns>
        protected override FeaturesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhFeaturesSearchCriteria value)
        {
            try
            {
                // Unlike the other translators, this one passes Device to the service without a
                // null check, so how a null array is handled depends entirely on the service's
                // array translation.
                var translated = new FeaturesSearchCriteriaType
                {
                    Device = service
                        .Translate<DeviceSearchCriteriaType[]>(value.Device),
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Failures of the array translation are wrapped with the business type name.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhFeaturesSearchCriteria)}",
                        ex);
            }
        }

        /// <summary>
        /// Method <see cref="NhFeaturesSearchCriteriaTranslator.ServiceToBusiness(IEntityTranslatorService, FeaturesSearchCriteriaType)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="FeaturesSearchCriteriaType"></see> to an object of type <see cref="NhFeaturesSearchCriteria"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="FeaturesSearchCriteriaType"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="NhFeaturesSearchCriteria"></see>.</returns>
        protected override NhFeaturesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, FeaturesSearchCriteriaType value)
        {
            try
            {
                // As in the forward direction, the device array goes to the service without a null
                // check.
                var translated = new NhFeaturesSearchCriteria
                {
                    Device = service
                        .Translate<NhDeviceSearchCriteria[]>(value.Device),
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Failures are reported under the service type name, with the cause kept as the
                // inner exception.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(FeaturesSearchCriteriaType)}",
                        ex);
            }
        }
    }
}

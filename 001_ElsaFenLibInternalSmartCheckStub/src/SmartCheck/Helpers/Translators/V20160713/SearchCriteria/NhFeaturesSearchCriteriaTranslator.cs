using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
    /// <summary>
    /// Maps features filters, which hold an array of device filters translated element by element.
    /// </summary>
    public class NhFeaturesSearchCriteriaTranslator : EntityMapperTranslator<NhFeaturesSearchCriteria, FeaturesSearchCriteriaType>
    {
        #region METHODS

        /// <summary>
        /// Translates the business entity T to the service entity S.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The business entity T.</param>
        /// <returns>The service entity S.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override FeaturesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhFeaturesSearchCriteria value)
        {
            // Wraps any failure, including one from a device element, in a translation error.
            try
            {
                // Unlike the other translators, the array is handed to the service without a null
                // check, so null or empty input depends on how the service handles arrays.
                return new FeaturesSearchCriteriaType
                {
                    Device = service.Translate<DeviceSearchCriteriaType[]>(value.Device)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFeaturesSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates the service entity S to the business entity T.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The service entity S.</param>
        /// <returns>The business entity T.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override NhFeaturesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, FeaturesSearchCriteriaType value)
        {
            try
            {
                // The device array goes back through the service as an array of business device
                // filters, using the device translator for each element.
                var result = new NhFeaturesSearchCriteria
                {
                    Device = service.Translate<NhDeviceSearchCriteria[]>(value.Device)
                };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(FeaturesSearchCriteriaType)), ex);
            }
        }

        #endregion
    }
}

using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using CommSC = ElsaFen.LibInternal.Communication.SmartCheckV100;
using NhBase = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    /// <summary>
    /// Provides methods to translate <see cref="NhFeaturesSearchCriteria"/> to <see cref="CommSC.FeaturesSearchCriteriaType"/>
    /// and vice versa.
    /// </summary>
    public class NhFeaturesSearchCriteriaTranslator : EntityMapperTranslator<NhFeaturesSearchCriteria, CommSC.FeaturesSearchCriteriaType>
    {
        #region Methods to implement under @see EntityMapperTranslator

        /// <summary>
        /// Translates an business entity to service entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated service entity</returns>
        protected override CommSC.FeaturesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhFeaturesSearchCriteria value)
        {
            // The nested device filters are delegated to the translation service, so a failure in
            // any device entry surfaces here wrapped with the features type as context.
            try
            {
                // Device is passed to the service without a null check, unlike the scalar criteria
                // in other translators, so the empty or missing case depends on how the service
                // handles arrays.
                return new CommSC.FeaturesSearchCriteriaType()
                {
                    Device = service.Translate<CommSC.DeviceSearchCriteriaType[]>(value.Device),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFeaturesSearchCriteria)), exc);
            }
        }

        /// <summary>
        /// Translates an service entity to business entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated business entity</returns>
        protected override NhFeaturesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CommSC.FeaturesSearchCriteriaType value) 
        {
            // Any failure, including one raised inside the per-device translation, is reported as
            // a failure to translate the contract type.
            try
            {
                // The array is translated as a whole through the service, so each element goes
                // through the device translator and its ActiveOnly handling.
                return new NhFeaturesSearchCriteria()
                {
                    Device = service.Translate<NhDeviceSearchCriteria[]>(value.Device),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommSC.FeaturesSearchCriteriaType)), exc);
            }
        }

        #endregion
    }
}

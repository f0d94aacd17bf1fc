/*
 * Translates the features search criteria, which wraps an array of device search criteria, between
 * the business entity and the SmartCheck service contract. Each direction passes the array as a
 * whole to the translator service and asks for the matching array type. The per-device mapping,
 * including the ActiveOnly handling, is therefore left to whichever translator the service applies
 * to the array and its elements.
 */
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using SCStub = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
    /// <summary>
    /// Provides methods for the data type translation between the business type <see cref="NhFeaturesSearchCriteria"/> and the related service data contract (<see cref="FeaturesSearchCriteriaType"/>)
    /// </summary>
    public class NhFeaturesSearchCriteriaTranslator
        : EntityMapperTranslator<NhFeaturesSearchCriteria, SCStub.FeaturesSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override SCStub.FeaturesSearchCriteriaType
        BusinessToService(IEntityTranslatorService service,
                          NhFeaturesSearchCriteria value)
        {
            // Unlike the single-filter translators, this one does not check for null first: the
            // Device array is always handed to the service as it is, and the result depends on how
            // the service treats the value it receives.
            try {
                return new SCStub.FeaturesSearchCriteriaType
                {
                    Device = service.Translate<SCStub.DeviceSearchCriteriaType[]>(value.Device)
                };
            }
            catch (Exception e) {
                // Any exception from the array translation is wrapped with the business features
                // type named as the source.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFeaturesSearchCriteria)), e);
            }
        }

        /// <inheritdoc />
        protected override NhFeaturesSearchCriteria
        ServiceToBusiness(IEntityTranslatorService service,
                          SCStub.FeaturesSearchCriteriaType value)
        {
            try {
                // Asks the service for the business device criteria array, so the result's shape
                // and contents come from the service's array translation.
                return new NhFeaturesSearchCriteria
                {
                    Device = service.Translate<NhDeviceSearchCriteria[]>(value.Device)
                };
            }
            catch (Exception e) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCStub.FeaturesSearchCriteriaType)), e);
            }
        }
    }
}

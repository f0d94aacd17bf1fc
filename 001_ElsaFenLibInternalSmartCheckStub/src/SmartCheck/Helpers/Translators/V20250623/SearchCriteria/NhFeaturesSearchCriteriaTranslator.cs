/*
 * Converts a features search filter in both directions, and its only content is an array of device
 * filters. The array as a whole is handed to the IEntityTranslatorService, which is asked for an
 * array of the other side's device filter type. The device translator is the likely per-element
 * target, so the result for each element depends on that mapping.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    /// <summary>
    ///     Translates <see cref="NhFeaturesSearchCriteria" /> to <see cref="FeaturesSearchCriteriaType" />.
    /// </summary>
    public class NhFeaturesSearchCriteriaTranslator : EntityMapperTranslator<NhFeaturesSearchCriteria, FeaturesSearchCriteriaType>
    {
        protected override FeaturesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhFeaturesSearchCriteria value)
        {
            try
            {
                // Unlike the single nested filters elsewhere, Device is not tested for null here,
                // so whatever the service does with a null or empty array decides the result.
                return new FeaturesSearchCriteriaType
                {
                    Device = service.Translate<DeviceSearchCriteriaType[]>(value.Device)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFeaturesSearchCriteria)}", ex);
            }
        }

        protected override NhFeaturesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, FeaturesSearchCriteriaType value)
        {
            try
            {
                // The inbound direction asks for NhDeviceSearchCriteria[] from the service's
                // DeviceSearchCriteriaType array, mirroring the outbound call above.
                return new NhFeaturesSearchCriteria
                {
                    Device = service.Translate<NhDeviceSearchCriteria[]>(value.Device)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FeaturesSearchCriteriaType)}", ex);
            }
        }
    }
}

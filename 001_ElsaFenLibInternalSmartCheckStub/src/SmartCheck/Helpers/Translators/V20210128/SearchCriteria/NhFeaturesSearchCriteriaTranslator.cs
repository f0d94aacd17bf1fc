/*
 * Translates features search criteria between NhFeaturesSearchCriteria and the SmartCheckV20210128
 * FeaturesSearchCriteriaType. The only field is an array of device criteria. Both directions pass
 * the whole Device array to the IEntityTranslatorService and ask for an array of the opposite
 * device criteria type, so each element is converted by the device criteria translator.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

    /// <summary>
    /// NhFeaturesSearchCriteria translator.
    /// </summary>
    public class NhFeaturesSearchCriteriaTranslator : EntityMapperTranslator<NhFeaturesSearchCriteria, LibInternal.SmartCheckStub.SmartCheckV20210128.FeaturesSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override LibInternal.SmartCheckStub.SmartCheckV20210128.FeaturesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhFeaturesSearchCriteria value)
        {
            try
            {
                LibInternal.SmartCheckStub.SmartCheckV20210128.FeaturesSearchCriteriaType obj = default;
                obj = new LibInternal.SmartCheckStub.SmartCheckV20210128.FeaturesSearchCriteriaType();
                // No null check comes before this call, so a null Device array is handed to the
                // service as is. How it is handled is up to Translate.
                obj.Device = service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.DeviceSearchCriteriaType[]>(value.Device);
                return obj;
            }
            catch (Exception ex)
            {
                // A failure in the array translation, including one raised for any single device
                // element, is rethrown under this type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFeaturesSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhFeaturesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20210128.FeaturesSearchCriteriaType value)
        {
            try
            {
                NhFeaturesSearchCriteria obj = default;
                obj = new NhFeaturesSearchCriteria();
                // Asks for NhDeviceSearchCriteria[]. As in the forward direction, the array goes
                // to the service without a null check.
                obj.Device = service.Translate<NhDeviceSearchCriteria[]>(value.Device);
                return obj;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LibInternal.SmartCheckStub.SmartCheckV20210128.FeaturesSearchCriteriaType)}", ex);
            }
        }
    }
}

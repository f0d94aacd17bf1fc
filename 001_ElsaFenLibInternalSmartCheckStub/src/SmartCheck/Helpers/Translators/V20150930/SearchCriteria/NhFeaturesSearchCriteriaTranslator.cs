/*
 * Converts feature search criteria, which hold an array of device criteria, between the business
 * and service types. The array is handed whole to the translator service as
 * DeviceSearchCriteriaType[] or NhDeviceSearchCriteria[], so the element conversion happens in
 * that service rather than here. Any exception is rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhFeaturesSearchCriteriaTranslator : EntityMapperTranslator<NhFeaturesSearchCriteria, FeaturesSearchCriteriaType>
    {
        /// <summary>
        /// Unlike the other criteria translators, this method passes Device to the service without
        /// a null check, so how a null array is handled depends on the service.
        /// </summary>
        protected override FeaturesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhFeaturesSearchCriteria value)
        {
            try
            {
                return new FeaturesSearchCriteriaType
                           {
                               Device = service.Translate<DeviceSearchCriteriaType[]>(value.Device),
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhFeaturesSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// This is the reverse direction; the array type requested from the service must match the
        /// type of the business entity's Device property for the assignment to compile.
        /// </summary>
        protected override NhFeaturesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, FeaturesSearchCriteriaType value)
        {
            try
            {
                return new NhFeaturesSearchCriteria
                           {
                               Device = service.Translate<NhDeviceSearchCriteria[]>(value.Device),
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (FeaturesSearchCriteriaType)), ex);
            }
        }
    }
}

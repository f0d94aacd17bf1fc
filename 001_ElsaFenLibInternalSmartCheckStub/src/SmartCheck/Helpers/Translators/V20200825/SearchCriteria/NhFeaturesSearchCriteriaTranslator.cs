/*
 * Translates feature search criteria, which hold an array of device criteria, by handing the whole
 * array to the translator service in each direction. Converting the individual elements is left to
 * that service. Failures are wrapped in CommunicationTranslatorException naming the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhFeaturesSearchCriteriaTranslator : EntityMapperTranslator<NhFeaturesSearchCriteria, FeaturesSearchCriteriaType>
    {
        protected override FeaturesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhFeaturesSearchCriteria value)
        {
            try
            {
                // The array goes to the service without a null check, unlike the single-criterion
                // fields in the other translators. What a null Device produces therefore depends
                // on the service's Translate.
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

        protected override NhFeaturesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, FeaturesSearchCriteriaType value)
        {
            try
            {
                // This is the same hand-off in reverse, asking the service for
                // NhDeviceSearchCriteria[].
                return new NhFeaturesSearchCriteria
                {
                    Device = service.Translate<NhDeviceSearchCriteria[]>(value.Device)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(FeaturesSearchCriteriaType)), ex);
            }
        }
    }
}

/*
 * Translates the features search filter, which holds an array of device criteria, between its
 * business and V20230919 service forms. It asks the shared IEntityTranslatorService to convert the
 * whole array at once.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
    public class NhFeaturesSearchCriteriaTranslator : EntityMapperTranslator<NhFeaturesSearchCriteria, FeaturesSearchCriteriaType>
    {
        protected override FeaturesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhFeaturesSearchCriteria value)
        {
            try
            {
                // Unlike the other criteria translators, Device is passed on without a null check.
                // How a null or empty array is handled therefore rests with the service's array
                // translation.
                return new FeaturesSearchCriteriaType
                {
                    Device = service.Translate<DeviceSearchCriteriaType[]>(value.Device)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFeaturesSearchCriteria)}", e);
            }
        }
        protected override NhFeaturesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, FeaturesSearchCriteriaType value)
        {
            try
            {
                // The reverse direction asks for NhDeviceSearchCriteria[] and likewise leaves null
                // handling to the service.
                return new NhFeaturesSearchCriteria
                {
                    Device = service.Translate<NhDeviceSearchCriteria[]>(value.Device)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FeaturesSearchCriteriaType)}", e);
            }
        }
    }
}

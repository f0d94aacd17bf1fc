/*
 * Converts features search criteria between business and service forms, each of which holds an
 * array of device search criteria. The whole array is handed to the translator service in one
 * call. Its element types are the device search criteria pair that
 * NhDeviceSearchCriteriaTranslator converts.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;
using buss = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using svc = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
    /// <summary>
    /// Entity mapper between entity
    /// </summary>
    public class NhFeaturesSearchCriteriaTranslator : EntityMapperTranslator<buss.NhFeaturesSearchCriteria, svc.FeaturesSearchCriteriaType>
    {
        protected override svc.FeaturesSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, buss.NhFeaturesSearchCriteria value)
        {
            try
            {
                // Unlike the other criteria translators, this method passes Device to
                // service.Translate without a null test, so the result for a null array depends on
                // the service.
                return new FeaturesSearchCriteriaType()
                {
                    Device = service.Translate<DeviceSearchCriteriaType[]>(value.Device),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate { typeof(buss.NhFeaturesSearchCriteria) }", exception);
            }
        }

        protected override buss.NhFeaturesSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, svc.FeaturesSearchCriteriaType value)
        {
            try
            {
                return new buss.NhFeaturesSearchCriteria()
                {
                    Device = service.Translate<buss.NhDeviceSearchCriteria[]>(value.Device),
                };
            }
            catch (Exception exception)
            {
                // Failures, including a null value, surface as a CommunicationTranslatorException
                // with the service type named.
                throw new CommunicationTranslatorException($"Cannot translate { typeof(svc.FeaturesSearchCriteriaType) }", exception);
            }
        }
    }
}

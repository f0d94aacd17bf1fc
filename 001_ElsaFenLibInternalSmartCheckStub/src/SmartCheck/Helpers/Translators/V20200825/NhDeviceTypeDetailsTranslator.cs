/*
 * Translates device type details in both directions between the business and service forms. Each
 * of the two parts, the default values and the limits, is handed to the shared translator service,
 * and the results are assembled into a new object. Any exception thrown along the way, including
 * one from the nested translations, is caught and rethrown as a CommunicationTranslatorException
 * that names the source type and keeps the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhDeviceTypeDetailsTranslator : EntityMapperTranslator<BusinessEntities.Details.Device.NhDeviceTypeDetails, ServiceEntities.DeviceTypeDetailsXmlType>
    {
        /// <summary>
        /// No null check is made here, so a null DefaultValues or Limits is passed straight to
        /// service.Translate with the service type as the type argument.
        /// </summary>
        protected override ServiceEntities.DeviceTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceTypeDetails value)
        {
            try
            {
                return new ServiceEntities.DeviceTypeDetailsXmlType
                {
                    DefaultValues = service.Translate<ServiceEntities.DefaultValuesType>(value.DefaultValues),
                    Limits = service.Translate<ServiceEntities.LimitsType>(value.Limits)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.Device.NhDeviceTypeDetails)}", ex);
            }
        }

        /// <summary>
        /// This is the reverse of the method above: the same two parts are translated back to
        /// NhDefaultValues and NhLimits, and a failure in either one surfaces as a single wrapped
        /// exception naming the service type.
        /// </summary>
        protected override NhDeviceTypeDetails ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.DeviceTypeDetailsXmlType value)
        {
            try
            {
                return new NhDeviceTypeDetails
                {
                    DefaultValues = service.Translate<NhDefaultValues>(value.DefaultValues),
                    Limits = service.Translate<NhLimits>(value.Limits)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntities.DeviceTypeDetailsXmlType)}", ex);
            }
        }
    }
}

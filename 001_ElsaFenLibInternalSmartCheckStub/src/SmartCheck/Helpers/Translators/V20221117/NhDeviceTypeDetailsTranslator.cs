/*
 * Maps the details of a device type, meaning its default values and its limits, between business
 * and service forms. Each member goes to the translator service, which resolves the translator by
 * target type, so this class only wires two nested translations together. Any exception from them
 * is wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.DeviceTypeDetailsXmlType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhDeviceTypeDetailsTranslator : EntityMapperTranslator<NhDeviceTypeDetails, ServiceType>
    {
        protected override ServiceType BusinessToService(IEntityTranslatorService service, NhDeviceTypeDetails value)
        {
            try
            {
                // Neither DefaultValues nor Limits is checked for null before it is passed to the
                // service. The e-mail translators, by contrast, skip absent parts themselves.
                var serviceType = new ServiceType
                                      {
                                          DefaultValues = service.Translate<SmartCheckStub.SmartCheckV20221117.DefaultValuesType>(value.DefaultValues),
                                          Limits = service.Translate<SmartCheckStub.SmartCheckV20221117.LimitsType>(value.Limits)
                                      };
                return serviceType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceTypeDetails)}", e);
            }
        }

        protected override NhDeviceTypeDetails ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            try
            {
                // This is the same pairing in reverse: DefaultValues is translated to
                // NhDefaultValues and Limits to NhLimits, each resolved by its target type.
                var nhDeviceDetails = new NhDeviceTypeDetails
                                          {
                                              DefaultValues = service.Translate<NhDefaultValues>(value.DefaultValues),
                                              Limits = service.Translate<NhLimits>(value.Limits)
                                          };
                return nhDeviceDetails;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceType)}", e);
            }
        }
    }
}

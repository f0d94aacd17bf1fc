/*
 * Converts the details of a device type, its default values and its limits, between the business
 * NhDeviceTypeDetails and the V20181030 DeviceTypeDetailsXmlType, in both directions. Both members
 * are handed to the translator service. This class only composes the results and wraps any failure
 * in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using fag = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using unv = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using fagTransHelper = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhDeviceTypeDetailsTranslator : fagTransHelper.EntityMapperTranslator<fag.NhDeviceTypeDetails, unv.DeviceTypeDetailsXmlType>
    {
        protected override unv.DeviceTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, fag.NhDeviceTypeDetails value)
        {
            try
            {
                // DefaultValues and Limits go to the service without a null check, so the handling
                // of a missing member rests with the service.
                var deviceTypeDetailsXmlType = new unv.DeviceTypeDetailsXmlType
                {
                    DefaultValues = service.Translate<unv.DefaultValuesType>(value.DefaultValues),
                    Limits = service.Translate<unv.LimitsType>(value.Limits)
                };

                return deviceTypeDetailsXmlType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(fag.NhDeviceTypeDetails)), ex);
            }
        }

        protected override fag.NhDeviceTypeDetails ServiceToBusiness(IEntityTranslatorService service, unv.DeviceTypeDetailsXmlType value)
        {
            try
            {
                // Mirrors BusinessToService. An error from either nested translation surfaces as a
                // CommunicationTranslatorException for DeviceTypeDetailsXmlType, with the nested
                // error as the inner exception.
                var nhDeviceDetails = new fag.NhDeviceTypeDetails
                {
                    DefaultValues = service.Translate<fag.NhDefaultValues>(value.DefaultValues),
                    Limits = service.Translate<fag.NhLimits>(value.Limits)
                };

                return nhDeviceDetails;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(unv.DeviceTypeDetailsXmlType)), ex);
            }
        }
    }
}

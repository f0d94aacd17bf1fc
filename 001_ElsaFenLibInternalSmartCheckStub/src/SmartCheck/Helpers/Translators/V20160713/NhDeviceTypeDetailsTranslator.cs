/*
 * Converts device type details between the business entity and the service contract. The object
 * only holds two nested parts, so each direction builds a new holder and lets the shared
 * translation service convert the default values and the limits. Errors from either nested
 * translation are wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Class for translation of <see cref="NhDeviceTypeDetails" />.
    /// </summary>
    public class NhDeviceTypeDetailsTranslator: EntityMapperTranslator<NhDeviceTypeDetails, DeviceTypeDetailsXmlType>
    {
        /// <summary>
        /// DefaultValues is translated before Limits. If the first fails, the second is never
        /// attempted and the caller sees one wrapped exception.
        /// </summary>
        protected override DeviceTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceTypeDetails value)
        {
            try
            {
                var deviceTypeDetailsXmlType = new DeviceTypeDetailsXmlType
                {
                    DefaultValues =
                        service.Translate<DefaultValuesType>(value.DefaultValues),
                    Limits = service.Translate<LimitsType>(value.Limits)
                };
                return deviceTypeDetailsXmlType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDeviceTypeDetails)), e);
            }
        }

        /// <summary>
        /// Mirror of the method above, asking the service for NhDefaultValues and NhLimits. No null
        /// checks are made here, so null nested parts are passed to the service as they are.
        /// </summary>
        protected override NhDeviceTypeDetails ServiceToBusiness(IEntityTranslatorService service, DeviceTypeDetailsXmlType value)
        {

            try
            {
                var nhTypeDeviceDetails = new NhDeviceTypeDetails
                {
                    DefaultValues =
                        service.Translate<NhDefaultValues>(value.DefaultValues),
                    Limits = service.Translate<NhLimits>(value.Limits)
                };
                return nhTypeDeviceDetails;

            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DeviceTypeDetailsXmlType)), e);
            }
        }
    }
}

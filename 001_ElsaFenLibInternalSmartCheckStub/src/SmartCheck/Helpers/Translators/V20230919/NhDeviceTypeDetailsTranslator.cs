/*
 * Maps NhDeviceTypeDetails to DeviceTypeDetailsXmlType and back. It carries only DefaultValues and
 * Limits, and both are delegated to the translator service. Errors are wrapped in
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhDeviceTypeDetailsTranslator : EntityMapperTranslator<NhDeviceTypeDetails, DeviceTypeDetailsXmlType>
    {
        protected override DeviceTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceTypeDetails value)
        {
            try
            {
                // Neither member is checked for null here, so the service decides what a missing
                // DefaultValues or Limits becomes.
                return new DeviceTypeDetailsXmlType
                {
                    DefaultValues = service.Translate<DefaultValuesType>(value.DefaultValues),
                    Limits = service.Translate<LimitsType>(value.Limits)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceTypeDetails)}", ex);
            }
        }

        protected override NhDeviceTypeDetails ServiceToBusiness(IEntityTranslatorService service, DeviceTypeDetailsXmlType value)
        {
            try
            {
                // This mirrors BusinessToService, so both directions keep the same two members.
                return new NhDeviceTypeDetails
                {
                    DefaultValues = service.Translate<NhDefaultValues>(value.DefaultValues),
                    Limits = service.Translate<NhLimits>(value.Limits)
                };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the failure from the nested DefaultValues or Limits
                // translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceTypeDetailsXmlType)}", ex);
            }
        }
    }
}

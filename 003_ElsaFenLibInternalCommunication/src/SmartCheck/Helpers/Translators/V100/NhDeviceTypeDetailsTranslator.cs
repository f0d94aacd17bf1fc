using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    ///     Defines the <see cref="NhDeviceTypeDetailsTranslator" />
    /// </summary>
    public class NhDeviceTypeDetailsTranslator : EntityMapperTranslator<NhDeviceTypeDetails, DeviceTypeDetailsXmlType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="NhDeviceTypeDetails"/></param>
        /// <returns>Is the <see cref="DeviceTypeDetailsXmlType"/></returns>
        protected override DeviceTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhDeviceTypeDetails value)
        {
            // Any failure while building the service object, including one thrown by a nested
            // Translate call, is rethrown as a CommunicationTranslatorException that keeps the
            // original as its inner exception.
            try
            {
                // DefaultValues and Limits are each handed to the translator service, which picks
                // the translator registered for the target type, so the V100 mapping for those
                // parts lives elsewhere.
                return new DeviceTypeDetailsXmlType
                {
                    DefaultValues = service.Translate<DefaultValuesType>(value.DefaultValues),
                    Limits = service.Translate<LimitsType>(value.Limits),
                };
            }
            catch (Exception e)
            {
                // The message names the business type, so a failure in this direction can be told
                // apart from one in the reverse direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceTypeDetails)}", e);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="DeviceTypeDetailsXmlType"/></param>
        /// <returns>Is the <see cref="NhDeviceTypeDetails"/></returns>
        protected override NhDeviceTypeDetails ServiceToBusiness(IEntityTranslatorService service, DeviceTypeDetailsXmlType value)
        {
            // Failures from either nested Translate call end up wrapped in one
            // CommunicationTranslatorException naming the service type.
            try
            {
                // Mirrors BusinessToService, so the two directions round-trip DefaultValues and
                // Limits through the same service.
                return new NhDeviceTypeDetails
                {
                    DefaultValues = service.Translate<NhDefaultValues>(value.DefaultValues),
                    Limits = service.Translate<NhLimits>(value.Limits),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceTypeDetailsXmlType)}", e);
            }
        }
    }
}

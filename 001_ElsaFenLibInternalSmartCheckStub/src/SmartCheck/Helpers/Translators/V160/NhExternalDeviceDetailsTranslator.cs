/*
 * Wraps and unwraps the details of an external device for the V160 service. The single Item member
 * is handed to the translator service in each direction. This class adds only the wrapper object
 * and the error wrapping; the device-specific mapping is done by whichever translator the service
 * holds for the two device types named in the calls.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///     Defines the <see cref="NhExternalDeviceDetailsTranslator" />
    /// </summary>
    public class NhExternalDeviceDetailsTranslator : EntityMapperTranslator<NhExternalDeviceDetails, ExternalDeviceDetailsXmlType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="NhExternalDeviceDetails"/></param>
        /// <returns>Is the <see cref="ExternalDeviceDetailsXmlType"/></returns>
        protected override ExternalDeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalDeviceDetails value)
        {
            // Item is always requested as the one vendor device service type named in this call,
            // whatever it holds. Any failure there, or a null value, is rethrown naming
            // NhExternalDeviceDetails.
            try
            {
                return new ExternalDeviceDetailsXmlType
                {
                    Item = service.Translate<MitsubishiDeviceType>(value.Item)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDeviceDetails)}", e);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="ExternalDeviceDetailsXmlType"/></param>
        /// <returns>Is the <see cref="NhExternalDeviceDetails"/></returns>
        protected override NhExternalDeviceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceDetailsXmlType value)
        {
            try
            {
                // The reverse direction always asks for NhMitsubishiDevice. Errors are rethrown as
                // a CommunicationTranslatorException naming ExternalDeviceDetailsXmlType, with the
                // cause kept as the inner exception.
                return new NhExternalDeviceDetails
                {
                    Item = service.Translate<NhMitsubishiDevice>(value.Item)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceDetailsXmlType)}", e);
            }
        }
    }
}

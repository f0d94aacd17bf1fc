/*
 * Converts a device type between its business form and the V160 service type. CurrentUuid crosses
 * the boundary as a string and is parsed back into a Guid, and Name is copied as is. The nested
 * details object is handed to the translator service, which resolves it to the translator for the
 * device type details pair.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///     Defines the <see cref="NhDeviceTypeTranslator" />
    /// </summary>
    public class NhDeviceTypeTranslator : EntityMapperTranslator<NhDeviceType, DeviceTypeType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="NhDeviceType"/></param>
        /// <returns>Is the <see cref="DeviceTypeType"/></returns>
        protected override DeviceTypeType BusinessToService(IEntityTranslatorService service, NhDeviceType value)
        {
            try
            {
                return new DeviceTypeType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceTypeDetails = service.Translate<DeviceTypeDetailsXmlType>(value.DeviceTypeDetailsObject),
                    Name = value.Name,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDeviceType)}", e);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="DeviceTypeType"/></param>
        /// <returns>Is the <see cref="NhDeviceType"/></returns>
        protected override NhDeviceType ServiceToBusiness(IEntityTranslatorService service, DeviceTypeType value)
        {
            try
            {
                return new NhDeviceType
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceTypeDetailsObject = service.Translate<NhDeviceTypeDetails>(value.DeviceTypeDetails),
                    Name = value.Name,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DeviceTypeType)}", e);
            }
        }
    }
}

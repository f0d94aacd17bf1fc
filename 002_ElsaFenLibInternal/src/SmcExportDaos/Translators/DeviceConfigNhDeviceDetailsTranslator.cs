/*
 * Middle step of the device chain. On export it wraps the communication settings built from a
 * DeviceConfig into NhDeviceDetails; on import it passes CommunicationSettings to the service to
 * rebuild the DeviceConfig. It adds no fields of its own, so all device data here comes from the
 * communication settings translation.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    public class DeviceConfigNhDeviceDetailsTranslator: EntityMapperTranslator<DeviceConfig, NhDeviceDetails>
    {
        protected override NhDeviceDetails BusinessToService(IEntityTranslatorService service, DeviceConfig value)
        {
            try
            {
                // The whole DeviceConfig goes down to the communication settings translation,
                // which in turn asks for the TCP settings.
                return new NhDeviceDetails
                {
                    CommunicationSettings = service.Translate<NhCommunicationSettings>(value)
                };
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot translate: DeviceConfig");
            }
        }

        protected override DeviceConfig ServiceToBusiness(IEntityTranslatorService service, NhDeviceDetails value)
        {
            try
            {
                return service.Translate<DeviceConfig>(value.CommunicationSettings);
            }
            catch (Exception ex)
            {
                // Any failure in the nested translation surfaces here as an ArgumentException.
                throw new ArgumentException("Cannot translate: DeviceConfig");
            }
        }
    }
}

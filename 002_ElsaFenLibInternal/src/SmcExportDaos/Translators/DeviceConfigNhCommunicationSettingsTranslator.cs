/*
 * Links DeviceConfig to the communication settings entity by delegating to the TCP settings
 * translation in both directions. Export asks the service for NhTcpSettings built from the whole
 * DeviceConfig and wraps the result; import hands TcpSettings back to the service and returns its
 * DeviceConfig unchanged.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    public class DeviceConfigNhCommunicationSettingsTranslator: EntityMapperTranslator<DeviceConfig, NhCommunicationSettings>
    {
        protected override NhCommunicationSettings BusinessToService(IEntityTranslatorService service, DeviceConfig value)
        {
            try
            {
                // The whole DeviceConfig is passed on, so the TCP translation picks whatever
                // fields it needs.
                return new NhCommunicationSettings
                {
                    TcpSettings = service.Translate<NhTcpSettings>(value)
                };
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot translate: DeviceConfig");
            }
        }

        protected override DeviceConfig ServiceToBusiness(IEntityTranslatorService service, NhCommunicationSettings value)
        {
            try
            {
                // The DeviceConfig made from the TCP settings is passed up unchanged through the
                // device details translation, and NhDevice import then adds its own fields to it.
                return service.Translate<DeviceConfig>(value.TcpSettings);
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot translate: NhCommunicationSettings");
            }
        }
    }
}

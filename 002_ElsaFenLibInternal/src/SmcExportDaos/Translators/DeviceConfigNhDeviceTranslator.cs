/*
 * Top of the device chain. Export builds NhDevice by copying name, firmware, serial, the UUIDs and
 * the change date, and asks the service for the nested details, which lead on to the communication
 * settings translation. Import first rebuilds the DeviceConfig from DeviceDetailsObject and then
 * overwrites the top-level fields on that object, so these values take precedence over anything
 * the nested translation set.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    public class DeviceConfigNhDeviceTranslator: EntityMapperTranslator<DeviceConfig, NhDevice>
    {
        protected override NhDevice BusinessToService(IEntityTranslatorService service, DeviceConfig value)
        {
            try
            {
                // Active is always true on export and is not read back on import.
                return new NhDevice
                {
                    Active = true,
                    Name = value.Name,
                    DeviceDetailsObject = service.Translate<NhDeviceDetails>(value),
                    FirmwareVersion = value.FirmwareVersion,
                    SerialNumber = value.DeviceSerial,
                    BaseUuid = DataContainerHelper.GetGuidFromBuffer(value.BaseUuid, 0),
                    CurrentUuid = DataContainerHelper.GetGuidFromBuffer(value.CurrentUuid, 0),
                    ChangeDate = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(value.ChangeDate),
                };
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot translate: DeviceConfig");
            }
        }

        protected override DeviceConfig ServiceToBusiness(IEntityTranslatorService service, NhDevice value)
        {
            try
            {
                // The nested translation supplies the object itself; the assignments that follow
                // only add to it.
                var config = service.Translate<DeviceConfig>(value.DeviceDetailsObject);
                config.Name = value.Name;
                config.DeviceSerial = value.SerialNumber;
                config.FirmwareVersion = value.FirmwareVersion;
                // UUIDs go back to buffers through SetGuidForBuffer, the reverse of the
                // GetGuidFromBuffer calls used on export.
                config.BaseUuid = DataContainerHelper.SetGuidForBuffer(value.BaseUuid);
                config.CurrentUuid = DataContainerHelper.SetGuidForBuffer(value.CurrentUuid);
                // ChangeDate is nullable on NhDevice; when it is empty, config keeps whatever
                // ChangeDate the nested translation gave it.
                if (value.ChangeDate.HasValue)
                {
                    config.ChangeDate = DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(value.ChangeDate.Value);
                }
                
                return config;
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot translate: NhDevice");
            }
        }
    }
}

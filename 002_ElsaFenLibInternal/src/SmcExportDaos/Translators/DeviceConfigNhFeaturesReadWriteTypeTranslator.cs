/*
 * Maps a DeviceConfig to and from an NhFeaturesReadWriteType that wraps it as a device list. The
 * translator service does the per-device conversion in both directions, and any failure becomes an
 * ArgumentException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    public class DeviceConfigNhFeaturesReadWriteTypeTranslator : EntityMapperTranslator<DeviceConfig, NhFeaturesReadWriteType>
    {
        protected override NhFeaturesReadWriteType BusinessToService(IEntityTranslatorService service, DeviceConfig value)
        {
            try
            {
                // The collection initializer calls Add on the Devices instance the new object
                // already holds, so exactly one translated device goes in.
                return new NhFeaturesReadWriteType {Devices = {service.Translate<NhBusinessEntities.BusinessEntities.NhDevice>(value)}};
            }
            catch (Exception e)
            {
                throw new ArgumentException("Cannot translate: DeviceConfig");
            }
        }

        protected override DeviceConfig ServiceToBusiness(IEntityTranslatorService service, NhFeaturesReadWriteType value)
        {
            try
            {
                // Only the first device is read, and an empty list throws, which is rethrown as
                // ArgumentException.
                return service.Translate<DeviceConfig>(value.Devices[0]);
            }
            catch (Exception e)
            {
                throw new ArgumentException("Cannot translate: NhFeaturesReadWriteType");
            }
        }
    }
}

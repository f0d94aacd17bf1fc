/*
 * Resolves an input config's additional info, channel, sensor and unit references from their
 * stored guids. It prefers entities already held in the container and falls back to placeholders
 * that know only their CurrentUuid. The four blocks share no state, so they can be reordered
 * freely.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhInputConfigRefPatcher
    {
        public static void SetReferences(NhInputConfig data, NhEntityContainer container)
        {
            // Example: with AdditionalInfo null and guid G present, a container holding G yields
            // its NhAdditionalInfo. A container without G yields a new one marked
            // MustLoadFromDatabase.
            if (data.AdditionalInfo == null || data.AdditionalInfo.MustLoadFromDatabase)
            {
                if (data.AdditionalInfoGuid != null)
                {
                    // The nullable guid is known to be non-null here, so the explicit cast does
                    // not throw.
                    var temp_uuid = (System.Guid)data.AdditionalInfoGuid;
                    data.AdditionalInfo = (container.Contains<NhAdditionalInfo>(temp_uuid)) ? container.Get<NhAdditionalInfo>(temp_uuid) : new NhAdditionalInfo { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            if (data.Channel == null || data.Channel.MustLoadFromDatabase)
            {
                if (data.ChannelGuid != null)
                {
                    var temp_uuid = (System.Guid)data.ChannelGuid;
                    data.Channel = (container.Contains<NhChannel>(temp_uuid)) ? container.Get<NhChannel>(temp_uuid) : new NhChannel { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            if (data.Sensor == null || data.Sensor.MustLoadFromDatabase)
            {
                if (data.SensorGuid != null)
                {
                    var temp_uuid = (System.Guid)data.SensorGuid;
                    data.Sensor = (container.Contains<NhSensor>(temp_uuid)) ? container.Get<NhSensor>(temp_uuid) : new NhSensor { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            // A loaded Unit is left alone even if UnitGuid names another entity.
            if (data.Unit == null || data.Unit.MustLoadFromDatabase)
            {
                if (data.UnitGuid != null)
                {
                    var temp_uuid = (System.Guid)data.UnitGuid;
                    data.Unit = (container.Contains<NhUnit>(temp_uuid)) ? container.Get<NhUnit>(temp_uuid) : new NhUnit { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
        }
    }
}

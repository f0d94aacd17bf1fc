/*
 * Wires a map entry that links an import incident to a structure, machine and device, resolving
 * each of the four references from its guid. Each reference is handled on its own. An existing
 * loaded entity is kept and a null guid leaves the property untouched. Otherwise the container's
 * entity, or a new placeholder flagged MustLoadFromDatabase, is assigned.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher
{
    public static class NhImportIncidentsStructureMachineDeviceMapRefPatcher
    {
        public static void SetReferences(NhImportIncidentsStructureMachineDeviceMap data, NhEntityContainer container)
        {
            // Null and placeholder references are treated alike, so a placeholder from an earlier
            // pass can be upgraded once the container holds the entity.
            if (data.Device == null || data.Device.MustLoadFromDatabase)
            {
                if (data.DeviceGuid != null)
                {
                    var temp_uuid = (System.Guid)data.DeviceGuid;
                    // Placeholders are new objects, so two map entries naming the same absent
                    // device get separate NhDevice instances rather than a shared one.
                    data.Device = (container.Contains<NhDevice>(temp_uuid)) ? container.Get<NhDevice>(temp_uuid) : new NhDevice { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            if (data.ImportIncident == null || data.ImportIncident.MustLoadFromDatabase)
            {
                if (data.ImportIncidentGuid != null)
                {
                    var temp_uuid = (System.Guid)data.ImportIncidentGuid;
                    data.ImportIncident = (container.Contains<NhImportIncident>(temp_uuid)) ? container.Get<NhImportIncident>(temp_uuid) : new NhImportIncident { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            if (data.Machine == null || data.Machine.MustLoadFromDatabase)
            {
                if (data.MachineGuid != null)
                {
                    var temp_uuid = (System.Guid)data.MachineGuid;
                    data.Machine = (container.Contains<NhMachine>(temp_uuid)) ? container.Get<NhMachine>(temp_uuid) : new NhMachine { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
            if (data.Structure == null || data.Structure.MustLoadFromDatabase)
            {
                if (data.StructureGuid != null)
                {
                    var temp_uuid = (System.Guid)data.StructureGuid;
                    data.Structure = (container.Contains<NhStructure>(temp_uuid)) ? container.Get<NhStructure>(temp_uuid) : new NhStructure { CurrentUuid = temp_uuid, MustLoadFromDatabase = true };
                }
            }
        }
    }
}

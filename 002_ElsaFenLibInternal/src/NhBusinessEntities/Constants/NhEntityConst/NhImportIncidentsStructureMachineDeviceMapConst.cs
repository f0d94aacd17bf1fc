/*
 * Names for the NhImportIncidentsStructureMachineDeviceMap type: CurrentUuid and FullySuccess,
 * then Device, ImportIncident, Machine and Structure. The type name keeps the plural Incidents.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhImportIncidentsStructureMachineDeviceMapConst
    {
        public const String NhTypeName = "NhImportIncidentsStructureMachineDeviceMap";
        
        public const String CurrentUuid = "CurrentUuid";
        public const String FullySuccess = "FullySuccess";

        public const String Device = "Device";
        public const String ImportIncident = "ImportIncident";
        public const String Machine = "Machine";
        public const String Structure = "Structure";
    }
}

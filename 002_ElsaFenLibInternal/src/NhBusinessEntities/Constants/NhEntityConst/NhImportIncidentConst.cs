/*
 * Names for the NhImportIncident type as strings equal to their identifiers. The first block
 * covers Automatic, ComputerName, CreationOrder, Date, ImportComment and ImportUser. The second
 * holds the characteristic value data, structure-machine-device map and logbook names.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhImportIncidentConst
    {
        public const String NhTypeName = "NhImportIncident";

        public const String Automatic = "Automatic";
        public const String ComputerName = "ComputerName";
        public const String CreationOrder = "CreationOrder";
        public const String CurrentUuid = "CurrentUuid";
        public const String Date = "Date";
        public const String ImportComment = "ImportComment";
        public const String ImportUser = "ImportUser";

        public const String CharacteristicValueDatas = "CharacteristicValueDatas";
        public const String ImportIncidentsStructureMachineDevices = "ImportIncidentsStructureMachineDevices";
        public const String Logbooks = "Logbooks";
    }
}

/*
 * Names for the NhMachine type as strings equal to their identifiers. The first block covers
 * flags, alarm level, audit dates and users, MachineDetails, Name and SortOrder. The second names
 * catalogs, configs, device and bearing maps, import incidents, measuring points, Parent,
 * Structure, Template and user groups. As const values they are copied into each assembly built
 * against them.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhMachineConst
    {
        public const String NhTypeName = "NhMachine";

        public const String Active = "Active";
        public const String AlarmLevel = "AlarmLevel";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String MachineDetails = "MachineDetails";
        public const String Name = "Name";
        public const String ReadOnly = "ReadOnly";
        public const String SortOrder = "SortOrder";

        public const String ActionCatalogs = "ActionCatalogs";
        public const String AdditionalInfo = "AdditionalInfo";
        public const String CharacteristicValueConfigs = "CharacteristicValueConfigs";
        public const String DeviceMachines = "DeviceMachines";
        public const String ImportIncidentsStructureMachineDevices = "ImportIncidentsStructureMachineDevices";
        public const String MachineBearings = "MachineBearings";
        /// <summary>
        /// Machines and Parent are both present, next to Measuringpoints with its lower-case p,
        /// which matches the spelling in NhAdditionalInfoConst.
        /// </summary>
        public const String Machines = "Machines";
        public const String Measuringpoints = "Measuringpoints";
        public const String Parent = "Parent";
        public const String Structure = "Structure";
        public const String Template = "Template";
        public const String UserGroups = "UserGroups";
    }
}

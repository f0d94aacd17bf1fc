/*
 * Holds the structure entity name and its member names as string constants: plain fields first,
 * then, after a blank line, the names of linked entity kinds.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhStructureConst
    {
        public const string NhTypeName = "NhStructure";
        public const string Active = "Active";
        public const string AlarmLevel = "AlarmLevel";
        public const string BaseUuid = "BaseUuid";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
        public const string ReadOnly = "ReadOnly";
        public const string SortOrder = "SortOrder";
        public const string StructureDetails = "StructureDetails";
        public const string TreeIcon = "TreeIcon";

        /// <summary>
        /// ActionCatalogs and UserGroups also appear in the user-group constants, which in turn
        /// list Structures.
        /// </summary>
        public const string ActionCatalogs = "ActionCatalogs";
        public const string AdditionalInfo = "AdditionalInfo";
        public const string Devices = "Devices";
        public const string ImportIncidentsStructureMachineDevices = "ImportIncidentsStructureMachineDevices";
        public const string Machines = "Machines";
        /// <summary>
        /// Parent sits alongside the plural Structures and mirrors the Parent name used in the
        /// planning-level and device constants.
        /// </summary>
        public const string Parent = "Parent";
        public const string Structures = "Structures";
        public const string UserGroups = "UserGroups";
    }
}

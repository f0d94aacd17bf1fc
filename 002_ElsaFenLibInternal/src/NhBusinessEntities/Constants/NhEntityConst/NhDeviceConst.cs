/*
 * Names for the NhDevice type, each value the text of its own identifier. The first block covers
 * flags, alarm level, audit dates and users, serial number, firmware, sort order, sync state and
 * several Details names. The second block, after the blank line, names the related catalogs,
 * configs, channels, users, groups and the Parent, Structure and Trigger entries. Being const,
 * these strings are copied into every assembly compiled against them, so a change needs those
 * assemblies rebuilt.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhDeviceConst
    {
        public const String NhTypeName = "NhDevice";

        public const String Active = "Active";
        public const String AlarmLevel = "AlarmLevel";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        /// <summary>
        /// DeviceDetails, RemoteDetails and VersionDetails are distinct strings. RemoteDetails is
        /// also separate from RemoteSetting in the second block.
        /// </summary>
        public const String DeviceDetails = "DeviceDetails";
        public const String FirmwareVersion = "FirmwareVersion";
        public const String LastFetchedJobDataUuid = "LastFetchedJobDataUuid";
        public const String Name = "Name";
        public const String ReadOnly = "ReadOnly";
        public const String RemoteDetails = "RemoteDetails";
        public const String SerialNumber = "SerialNumber";
        public const String SortOrder = "SortOrder";
        public const String Sync = "Sync";
        public const String VersionDetails = "VersionDetails";

        public const String ActionCatalogs = "ActionCatalogs";
        public const String AdditionalInfo = "AdditionalInfo";
        public const String AdminUser = "AdminUser";
        public const String CharacteristicValueConfigs = "CharacteristicValueConfigs";
        public const String DeviceMachines = "DeviceMachines";
        public const String Devices = "Devices";
        public const String DeviceType = "DeviceType";
        public const String ExternalDevices = "ExternalDevices";
        public const String ImportIncidentsStructureMachineDevices = "ImportIncidentsStructureMachineDevices";
        public const String JobConfigs = "JobConfigs";
        public const String Logbooks = "Logbooks";
        public const String LogicalInputChannels = "LogicalInputChannels";
        public const String Modules = "Modules";
        public const String OutputConfigs = "OutputConfigs";
        /// <summary>
        /// Parent and Devices are separate names in the same block.
        /// </summary>
        public const String Parent = "Parent";
        public const String RemoteSetting = "RemoteSetting";
        public const String Structure = "Structure";
        public const String Trigger = "Trigger";
        public const String UserGroups = "UserGroups";
        public const String Users = "Users";
        public const String Validators = "Validators";
    }
}

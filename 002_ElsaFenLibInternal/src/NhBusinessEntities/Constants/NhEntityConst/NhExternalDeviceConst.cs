/*
 * Names for the NhExternalDevice type as strings matching their identifiers. The first block
 * covers flags, audit dates and users, the configuration counter, details, firmware, name, sort
 * order and version register. The second names Device, ExternalOutputs and ExternalSources.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhExternalDeviceConst
    {
        public const String NhTypeName = "NhExternalDevice";

        public const String Active = "Active";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        /// <summary>
        /// ConfigVersionCounter and VersionRegister are two separate names, even though both
        /// mention a version.
        /// </summary>
        public const String ConfigVersionCounter = "ConfigVersionCounter";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String ExternalDeviceDetails = "ExternalDeviceDetails";
        public const String FirmwareVersion = "FirmwareVersion";
        public const String Name = "Name";
        public const String SortOrder = "SortOrder";
        public const String VersionRegister = "VersionRegister";

        public const String Device = "Device";
        public const String ExternalOutputs = "ExternalOutputs";
        public const String ExternalSources = "ExternalSources";
    }
}

/*
 * Names for the NhExternalSource type as strings equal to their identifiers. Its first block
 * follows the same layout as NhExternalDeviceConst: Active, BaseUuid, audit dates and users,
 * CurrentUuid, details, firmware, Name and SortOrder.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhExternalSourceConst
    {
        public const String NhTypeName = "NhExternalSource";

        public const String Active = "Active";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String ExternalSourceDetails = "ExternalSourceDetails";
        public const String FirmwareVersion = "FirmwareVersion";
        public const String Name = "Name";
        public const String SortOrder = "SortOrder";

        /// <summary>
        /// Second block: AdditionalInfo, ExternalDevice, LogicalInputChannels and Unit.
        /// </summary>
        public const String AdditionalInfo = "AdditionalInfo";
        public const String ExternalDevice = "ExternalDevice";
        public const String LogicalInputChannels = "LogicalInputChannels";
        public const String Unit = "Unit";
    }
}

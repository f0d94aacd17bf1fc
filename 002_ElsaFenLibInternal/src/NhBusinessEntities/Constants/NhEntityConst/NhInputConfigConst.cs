/*
 * Names for the NhInputConfig type, each value equal to its identifier. The first block covers
 * flags, audit dates and users, firmware, details, IsConstantInput, SampleRate and SortOrder. The
 * second names AdditionalInfo, Channel, LogicalInputChannels, Sensor and Unit.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhInputConfigConst
    {
        public const String NhTypeName = "NhInputConfig";

        public const String Active = "Active";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String FirmwareVersion = "FirmwareVersion";
        public const String InputConfigDetails = "InputConfigDetails";
        public const String IsConstantInput = "IsConstantInput";
        /// <summary>
        /// ReadOnly, like Active, is plain text. The capital O must be kept to match the same name
        /// in NhBearingConst and NhDeviceConst.
        /// </summary>
        public const String ReadOnly = "ReadOnly";
        public const String SampleRate = "SampleRate";
        public const String SortOrder = "SortOrder";

        public const String AdditionalInfo = "AdditionalInfo";
        public const String Channel = "Channel";
        public const String LogicalInputChannels = "LogicalInputChannels";
        public const String Sensor = "Sensor";
        public const String Unit = "Unit";
    }
}

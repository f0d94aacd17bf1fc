/*
 * Names for the NhLogicalInputChannel type as strings matching their identifiers. The first block
 * covers flags, audit dates and users, firmware, Name and Scale. The second names AdditionalInfo,
 * Device, ExternalSource, InputConfig, LogicalInputChannelType, MeasurementConfigs and Unit.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhLogicalInputChannelConst
    {
        public const String NhTypeName = "NhLogicalInputChannel";

        public const String Active = "Active";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String FirmwareVersion = "FirmwareVersion";
        public const String Name = "Name";
        public const String Scale = "Scale";

        public const String AdditionalInfo = "AdditionalInfo";
        public const String Device = "Device";
        public const String ExternalSource = "ExternalSource";
        /// <summary>
        /// ExternalSource and InputConfig are both listed here, and the text of each matches
        /// LogicalInputChannels in NhExternalSourceConst and NhInputConfigConst.
        /// </summary>
        public const String InputConfig = "InputConfig";
        public const String LogicalInputChannelType = "LogicalInputChannelType";
        public const String MeasurementConfigs = "MeasurementConfigs";
        public const String Unit = "Unit";
    }
}

/*
 * Names for the NhLogicalInputChannelType type, each equal to its identifier. Flags, audit dates
 * and users, CurrentUuid and Name come first; AdditionalInfo and LogicalInputChannels follow the
 * blank line. The LogicalInputChannelType text in NhLogicalInputChannelConst is this NhTypeName
 * without the leading Nh.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhLogicalInputChannelTypeConst
    {
        public const String NhTypeName = "NhLogicalInputChannelType";

        public const String Active = "Active";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String Name = "Name";
        public const String ReadOnly = "ReadOnly";

        public const String AdditionalInfo = "AdditionalInfo";
        public const String LogicalInputChannels = "LogicalInputChannels";
    }
}

/*
 * Names for the NhExternalOutput type, each value equal to its identifier. The first block covers
 * flags, AsciiName, audit dates and users, details, firmware, the two register names and sort
 * order. The second names CharacteristicValueConfig and ExternalDevice.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhExternalOutputConst
    {
        public const String NhTypeName = "NhExternalOutput";

        public const String Active = "Active";
        public const String AsciiName = "AsciiName";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String ExternalOutputDetails = "ExternalOutputDetails";
        public const String FirmwareVersion = "FirmwareVersion";
        /// <summary>
        /// IsStatusRegister and OutputRegister are separate names, and neither is a prefix of the
        /// other.
        /// </summary>
        public const String IsStatusRegister = "IsStatusRegister";
        public const String OutputRegister = "OutputRegister";
        public const String SortOrder = "SortOrder";

        public const String CharacteristicValueConfig = "CharacteristicValueConfig";
        public const String ExternalDevice = "ExternalDevice";
    }
}

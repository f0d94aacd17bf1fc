/*
 * Names for the NhDbVersion type as strings matching their identifiers, in one alphabetical block
 * with no second block.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhDbVersionConst
    {
        public const String NhTypeName = "NhDbVersion";

        public const String ChangeDate = "ChangeDate";
        public const String Copyright = "Copyright";
        public const String CreateDate = "CreateDate";
        public const String CurrentUuid = "CurrentUuid";
        public const String DbType = "DbType";
        public const String DbTypeName = "DbTypeName";
        public const String DbVersion = "DbVersion";
        /// <summary>
        /// Guid, Idx and the three Idx-prefixed names sit beside CurrentUuid as separate strings,
        /// so each must be used under its exact spelling.
        /// </summary>
        public const String Guid = "Guid";
        public const String Idx = "Idx";
        public const String IdxChangeUser = "IdxChangeUser";
        public const String IdxCreateUser = "IdxCreateUser";
        public const String IdxTblDbVersion = "IdxTblDbVersion";
        public const String IsProtected = "IsProtected";
        public const String SoftwareVersion = "SoftwareVersion";
        public const String TimeStamp = "TimeStamp";
    }
}

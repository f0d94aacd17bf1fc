/*
 * Holds the database-version table name and its column names as string constants, most of them in
 * snake case.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhDbVersionDbConst
    {
        public const string TableName = "tbl_db_version";
        public const string ChangeDate = "change_date";
        public const string Copyright = "copyright";
        public const string CreateDate = "create_date";
        public const string CurrentUuid = "CurrentUuid";
        public const string DbType = "db_type";
        public const string DbTypeName = "db_type_name";
        public const string DbVersion = "db_version";
        /// <summary>
        /// Guid's text is the upper-case GUID, and CurrentUuid is the one column kept in mixed
        /// case.
        /// </summary>
        public const string Guid = "GUID";
        public const string Idx = "idx";
        /// <summary>
        /// idx_change_user, idx_create_user and idx_tbl_db_version sit in the same list as the
        /// columns, beside idx.
        /// </summary>
        public const string IdxChangeUser = "idx_change_user";
        public const string IdxCreateUser = "idx_create_user";
        public const string IdxTblDbVersion = "idx_tbl_db_version";
        public const string IsProtected = "is_protected";
        public const string SoftwareVersion = "software_version";
        public const string TimeStamp = "time_stamp";
    }
}

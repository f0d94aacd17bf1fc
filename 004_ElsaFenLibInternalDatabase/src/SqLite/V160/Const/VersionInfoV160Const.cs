/*
 * Names the SQLite version-info table, its three columns, and one lowercase string that is not
 * among the column names.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class VersionInfoV160Const
    {
        public const string TableName = "TBL_VERSION_INFO";
        public const string Name = "NAME";
        public const string Value = "VALUE";
        public const string Comment = "COMMENT";
        public const string FirmwareName = "firmware";
    }
}

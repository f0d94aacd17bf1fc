/*
 * Names the UUID entry table and its two columns, ID and UUID.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class UuidEntryV160Const
    {
        public const string TableName = "TBL_UUID_ENTRY";
        // Columns of the table1.
        public const string Id = "ID";
        public const string Uuid = "UUID";
    }
}

/*
 * Names the binary data table and its three columns, with no CURRENT_UUID constant.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class BinaryDataV160Const
    {
        public const string TableName = "TBL_BINARY_DATA";
        public const string Id = "ID";
        public const string Size = "SIZE";
        public const string Deleted = "DELETED";
    }
}

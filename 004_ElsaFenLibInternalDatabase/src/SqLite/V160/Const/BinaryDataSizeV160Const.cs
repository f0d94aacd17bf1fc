/*
 * Names a single-column table whose only column constant is SIZE.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class BinaryDataSizeV160Const
    {
        public const string TableName = "TBL_BINARY_DATA_SIZE";
        // Columns of the table
        public const string Size = "SIZE";
    }
}

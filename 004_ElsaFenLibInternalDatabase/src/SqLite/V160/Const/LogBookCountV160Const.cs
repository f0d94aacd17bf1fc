/*
 * Names a table with INFO, WARNING and ERROR columns and no CURRENT_UUID constant.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class LogBookCountV160Const
    {
        public const string TableName = "TBL_LOG_BOOK_COUNT";
        // Columns of the table
        public const string Info = "INFO";
        public const string Warning = "WARNING";
        public const string Error = "ERROR";
    }
}

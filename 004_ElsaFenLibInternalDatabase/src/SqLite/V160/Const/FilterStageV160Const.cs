/*
 * Names the filter stage table and its four columns; it has CREATE_DATE but no create user or
 * change columns.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class FilterStageV160Const
    {
        public const string TableName = "TBL_FILTER_STAGE";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string CreateDate = "CREATE_DATE";
        public const string Name = "NAME";
        public const string Details = "DETAILS";
    }
}

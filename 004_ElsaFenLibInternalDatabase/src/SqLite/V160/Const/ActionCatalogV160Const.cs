/*
 * Names the action catalog table and two of its columns as compile-time string constants.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class ActionCatalogV160Const
    {
        public const string TableName = "TBL_ACTION_CATALOG";
        // colums of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string Name = "NAME";
    }
}

/*
 * Names the module table and its five columns, among them DEVICE, REMOVEABLE and ATTACHED.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class ModuleV160Const
    {
        public const string TableName = "TBL_MODULE";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string Device = "DEVICE";
        public const string Name = "NAME";
        public const string Removeable = "REMOVEABLE";
        public const string Attached = "ATTACHED";
    }
}

/*
 * Declares name strings for the logical input channel table and for its types table. The channel
 * class has LOGICAL_INPUT_CHANNEL_TYPE, which repeats the second table's stem. It also has
 * INPUT_CONFIG, EXTERNAL_SOURCE, SCALE, OFFSET, NAME and DISPLAY_UNIT.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class LogicalInputChannelV160Const
    {
        public const string TableName = "TBL_LOGICAL_INPUT_CHANNEL";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string LogicalInputChannelType = "LOGICAL_INPUT_CHANNEL_TYPE";
        public const string InputConfig = "INPUT_CONFIG";        
        public const string ExternalSource = "EXTERNAL_SOURCE";
        public const string Scale = "SCALE";
        /// <summary>
        /// OFFSET is an SQL keyword, so statements that name this column have to quote it.
        /// </summary>
        public const string Offset = "OFFSET";
        public const string Name = "NAME";
        public const string DisplayUnit = "DISPLAY_UNIT";
    }

    /// <summary>
    /// Lists only the UUID, user, date, ACTIVE, READ_ONLY and NAME columns; it has no DETAILS
    /// constant.
    /// </summary>
    public class LogicalInputChannelTypeV160Const
    {
        public const string TableName = "TBL_LOGICAL_INPUT_CHANNEL_TYPE";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string ReadOnly = "READ_ONLY";
        public const string Name = "NAME";
    }
}

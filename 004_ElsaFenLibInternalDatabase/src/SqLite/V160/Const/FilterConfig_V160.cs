/*
 * Declares name strings for the filter config table and for a TBLC_ table. That table's two
 * columns, FILTER_CONFIG and FILTER_STAGE, repeat the stems of TBL_FILTER_CONFIG and
 * TBL_FILTER_STAGE.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class FilterConfigV160Const
    {
        public const string TableName = "TBL_FILTER_CONFIG";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string CreateDate = "CREATE_DATE";
        public const string DeviceType = "DEVICE_TYPE";
        public const string Name = "NAME";
        public const string Details = "DETAILS";
    }

    public class FilterConfigFilterStageV160Const
    {
        public const string TableName = "TBLC_FILTER_CONFIG_FILTER_STAGE";
        // Columns of the table
        public const string FilterConfig = "FILTER_CONFIG";
        public const string FilterStage = "FILTER_STAGE";
    }
}

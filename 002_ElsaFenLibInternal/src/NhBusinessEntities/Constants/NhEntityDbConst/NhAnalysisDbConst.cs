/*
 * Holds the analysis table name and its column names as string constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhAnalysisDbConst
    {
        public const string TableName = "tbl_analysis";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        /// <summary>
        /// is_current uses snake case, unlike the other columns here.
        /// </summary>
        public const string IsCurrent = "is_current";

        public const string AdditionalInfo = "AdditionalInfo";
        /// <summary>
        /// The text is the shortened CharacValueData, not the member name.
        /// </summary>
        public const string CharacteristicValueData = "CharacValueData";
        public const string TrendData = "TrendData";
    }
}

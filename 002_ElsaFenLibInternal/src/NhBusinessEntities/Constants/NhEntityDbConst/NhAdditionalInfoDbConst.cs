/*
 * Names the additional-info table and its columns as string constants, with Comment and Picture
 * after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhAdditionalInfoDbConst
    {
        public const string TableName = "tbl_additional_info";
        public const string AdditionalInfo = "AdditionalInfo";
        public const string AdditionalInfoType = "AdditionalInfoType";
        /// <summary>
        /// Only the two date columns are listed here, with no ChangeUser or CreateUser.
        /// </summary>
        public const string ChangeDate = "ChangeDate";
        public const string CreateDate = "CreateDate";
        public const string CurrentUuid = "CurrentUuid";

        public const string Comment = "Comment";
        public const string Picture = "Picture";
    }
}

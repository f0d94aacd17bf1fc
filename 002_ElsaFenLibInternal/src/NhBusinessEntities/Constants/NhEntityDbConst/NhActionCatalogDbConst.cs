/*
 * Gives the action-catalog table name and its column names as string constants; each column value
 * equals its member name.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhActionCatalogDbConst
    {
        /// <summary>
        /// The tbl_ prefix is used for single-entity tables, while link tables here use tblc_.
        /// </summary>
        public const string TableName = "tbl_action_catalog";
        public const string ActionDetails = "ActionDetails";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
    }
}

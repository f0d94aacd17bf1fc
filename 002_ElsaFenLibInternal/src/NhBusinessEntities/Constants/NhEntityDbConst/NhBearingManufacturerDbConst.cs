/*
 * Holds the bearing-manufacturer table name and its column names as string constants, each column
 * value equal to its member name; NhBearingDbConst names a Manufacturer column for this link.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhBearingManufacturerDbConst
    {
        public const string TableName = "tbl_bearing_manufacturer";
        public const string Active = "Active";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
        public const string ReadOnly = "ReadOnly";
    }
}

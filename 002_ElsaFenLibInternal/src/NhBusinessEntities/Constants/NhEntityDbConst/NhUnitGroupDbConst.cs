/*
 * Names the unit group table and its columns, with Active and ReadOnly flags, UnitGroupDetails and
 * a UnitType name; no Name column is listed.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhUnitGroupDbConst
	{
		public const string TableName = "tbl_unit_group";

		public const string Active = "Active";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string ReadOnly = "ReadOnly";
		public const string UnitGroupDetails = "UnitGroupDetails";
		public const string UnitType = "UnitType";
	}
}

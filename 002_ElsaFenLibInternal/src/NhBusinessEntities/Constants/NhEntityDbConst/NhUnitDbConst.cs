/*
 * Names the unit table and its columns: a name, Active and ReadOnly flags, UnitDetails, a
 * UnitGroup name, audit fields and a uuid; it has no BaseUuid or AdditionalInfo.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhUnitDbConst
	{
		public const string TableName = "tbl_unit";

		public const string Active = "Active";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string Name = "Name";
		public const string ReadOnly = "ReadOnly";
		public const string UnitDetails = "UnitDetails";
		public const string UnitGroup = "UnitGroup";
	}
}

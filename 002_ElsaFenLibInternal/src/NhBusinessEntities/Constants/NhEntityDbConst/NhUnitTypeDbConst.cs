/*
 * Names the unit type table and its columns: a name, Active and ReadOnly flags, UnitTypeDetails,
 * audit fields, a uuid and AdditionalInfo.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhUnitTypeDbConst
	{
		public const string TableName = "tbl_unit_type";

		public const string Active = "Active";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string Name = "Name";
		public const string ReadOnly = "ReadOnly";
		public const string UnitTypeDetails = "UnitTypeDetails";

		/// <summary>
		/// Kept apart from the plain fields above.
		/// </summary>
		public const string AdditionalInfo = "AdditionalInfo";
	}
}

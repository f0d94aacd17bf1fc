/*
 * Keeps the table name and the column or property name strings of the external source entity in
 * one place, with plain fields first and further names after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhExternalSourceDbConst
	{
		public const string TableName = "tbl_external_source";

		public const string Active = "Active";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string ExternalSourceDetails = "ExternalSourceDetails";
		public const string FirmwareVersion = "FirmwareVersion";
		public const string Name = "Name";
		public const string SortOrder = "sort_order";

		public const string AdditionalInfo = "AdditionalInfo";
		public const string ExternalDevice = "ExternalDevice";
		/// <summary>
		/// The constant is named Unit but its value is InputUnit; callers get the value, not the
		/// name.
		/// </summary>
		public const string Unit = "InputUnit";
	}
}

/*
 * String constants for the import incidents table and its columns, such as the importing user,
 * computer name, comment, date and creation order.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhImportIncidentDbConst
	{
		public const string TableName = "tbl_import_incidents";

		public const string Automatic = "Automatic";
		public const string ComputerName = "ComputerName";
		public const string CreationOrder = "CreationOrder";
		public const string CurrentUuid = "CurrentUuid";
		public const string Date = "Date";
		public const string ImportComment = "ImportComment";
		public const string ImportUser = "ImportUser";
	}
}

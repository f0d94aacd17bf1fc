/*
 * Collects the structure table name and column strings, including AlarmLevel, TreeIcon and
 * StructureDetails, and a Parent name kept apart from the plain fields.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhStructureDbConst
	{
		public const string TableName = "tbl_structure";

		public const string Active = "Active";
		public const string AlarmLevel = "AlarmLevel";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string Name = "Name";
		public const string ReadOnly = "ReadOnly";
		/// <summary>
		/// Lower snake case.
		/// </summary>
		public const string SortOrder = "sort_order";
		public const string StructureDetails = "StructureDetails";
		public const string TreeIcon = "TreeIcon";

		public const string AdditionalInfo = "AdditionalInfo";
		/// <summary>
		/// Same value as the Parent constant of the machine class.
		/// </summary>
		public const string Parent = "Parent";
	}
}

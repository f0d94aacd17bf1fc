/*
 * Collects the machine table name and its column strings, including alarm level, sort order and
 * details, plus names matching parent, structure and template.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhMachineDbConst
	{
		public const string TableName = "tbl_machine";

		public const string Active = "Active";
		public const string AlarmLevel = "AlarmLevel";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string MachineDetails = "MachineDetails";
		public const string Name = "Name";
		public const string ReadOnly = "ReadOnly";
		/// <summary>
		/// Lower snake case value.
		/// </summary>
		public const string SortOrder = "sort_order";

		public const string AdditionalInfo = "AdditionalInfo";
		/// <summary>
		/// The structure class uses the same Parent value for its own table.
		/// </summary>
		public const string Parent = "Parent";
		public const string Structure = "Structure";
		public const string Template = "Template";
	}
}

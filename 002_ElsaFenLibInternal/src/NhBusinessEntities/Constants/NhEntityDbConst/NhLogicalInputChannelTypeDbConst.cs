/*
 * Names the logical input channel type table and its columns: a name, Active and ReadOnly flags,
 * BaseUuid and CurrentUuid, audit fields and AdditionalInfo.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhLogicalInputChannelTypeDbConst
	{
		public const string TableName = "tbl_logical_input_channel_type";

		public const string Active = "Active";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string Name = "Name";
		public const string ReadOnly = "ReadOnly";

		/// <summary>
		/// Grouped apart from the fields above, as in the sibling classes.
		/// </summary>
		public const string AdditionalInfo = "AdditionalInfo";
	}
}

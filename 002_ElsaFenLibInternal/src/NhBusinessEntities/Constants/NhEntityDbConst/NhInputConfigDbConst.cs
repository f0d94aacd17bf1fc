/*
 * Table and column name strings for input configuration records, including versioning fields such
 * as BaseUuid, CurrentUuid and FirmwareVersion, and audit fields for creation and change.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhInputConfigDbConst
	{
		public const string TableName = "tbl_input_config";

		public const string Active = "Active";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string FirmwareVersion = "FirmwareVersion";
		public const string InputConfigDetails = "InputConfigDetails";
		public const string IsConstantInput = "IsConstantInput";
		public const string ReadOnly = "ReadOnly";
		public const string SampleRate = "SampleRate";
		/// <summary>
		/// Snake case value, the same as the SortOrder constant of the other entities here.
		/// </summary>
		public const string SortOrder = "sort_order";

		public const string AdditionalInfo = "AdditionalInfo";
		public const string Channel = "Channel";
		public const string Sensor = "Sensor";
		/// <summary>
		/// Named Unit, but the stored string is SignalUnit.
		/// </summary>
		public const string Unit = "SignalUnit";
	}
}

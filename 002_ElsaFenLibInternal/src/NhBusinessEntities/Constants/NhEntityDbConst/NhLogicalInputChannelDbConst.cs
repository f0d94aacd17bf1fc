/*
 * Table and column strings for logical input channels, including Scale and names matching device,
 * external source, input configuration and channel type.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhLogicalInputChannelDbConst
	{
		public const string TableName = "tbl_logical_input_channel";

		public const string Active = "Active";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string FirmwareVersion = "FirmwareVersion";
		public const string Name = "Name";
		public const string Scale = "Scale";

		public const string AdditionalInfo = "AdditionalInfo";
		public const string Device = "Device";
		public const string ExternalSource = "ExternalSource";
		public const string InputConfig = "InputConfig";
		public const string LogicalInputChannelType = "LogicalInputChannelType";
		/// <summary>
		/// Named Unit but valued DisplayUnit; the input configuration and external source classes
		/// use SignalUnit and InputUnit for their Unit constants.
		/// </summary>
		public const string Unit = "DisplayUnit";
	}
}

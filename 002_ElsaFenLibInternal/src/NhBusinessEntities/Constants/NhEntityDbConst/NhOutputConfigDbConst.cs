/*
 * Table and column strings for output configuration records, with versioning and audit fields, a
 * unit column among the plain fields, and names for channel, characteristic value configuration
 * and device.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhOutputConfigDbConst
	{
		public const string TableName = "tbl_output_config";

		public const string Active = "Active";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string FirmwareVersion = "FirmwareVersion";
		public const string Name = "Name";
		public const string OutputConfigDetails = "OutputConfigDetails";
		public const string ReadOnly = "ReadOnly";
		public const string SortOrder = "sort_order";
		/// <summary>
		/// Unlike the input and channel classes, Unit here sits with the plain fields and its value
		/// equals its name.
		/// </summary>
		public const string Unit = "Unit";

		public const string AdditionalInfo = "AdditionalInfo";
		public const string Channel = "Channel";
		public const string CharacteristicValueConfig = "CharacteristicValueConfig";
		public const string Device = "Device";
	}
}

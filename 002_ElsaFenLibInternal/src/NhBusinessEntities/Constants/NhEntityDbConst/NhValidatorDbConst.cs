/*
 * Collects the validator table name and its column strings, including versioning, sort order and
 * ValidatorDetails, with device and measurement configuration names set apart below.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhValidatorDbConst
	{
		public const string TableName = "tbl_validator";

		public const string Active = "Active";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string FirmwareVersion = "FirmwareVersion";
		public const string Name = "Name";
		/// <summary>
		/// Snake case, shared with the other sort order constants.
		/// </summary>
		public const string SortOrder = "sort_order";
		public const string ValidatorDetails = "ValidatorDetails";

		public const string AdditionalInfo = "AdditionalInfo";
		public const string Device = "Device";
		/// <summary>
		/// Same names as in the trigger class.
		/// </summary>
		public const string MeasurementConfig = "MeasurementConfig";
	}
}

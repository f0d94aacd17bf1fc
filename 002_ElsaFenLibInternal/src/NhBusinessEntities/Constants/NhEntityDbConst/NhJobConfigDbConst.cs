/*
 * Collects the job configuration table name and column strings, covering flags such as Active,
 * ReadOnly and IsTriggerValidatorJob, the job type and alarm level, and audit columns.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhJobConfigDbConst
	{
		public const string TableName = "tbl_job_config";

		public const string Active = "Active";
		public const string AlarmLevel = "AlarmLevel";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string FirmwareVersion = "FirmwareVersion";
		public const string IsTriggerValidatorJob = "IsTriggerValidatorJob";
		public const string JobType = "JobType";
		public const string JobConfigDetails = "JobConfigDetails";
		public const string Name = "Name";
		public const string ReadOnly = "ReadOnly";
		/// <summary>
		/// Lower snake case value, unlike most of its neighbours.
		/// </summary>
		public const string SortOrder = "sort_order";

		/// <summary>
		/// AdditionalInfo and the names after it form a separate group from the fields above.
		/// </summary>
		public const string AdditionalInfo = "AdditionalInfo";
		public const string Device = "Device";
		public const string ParentCharacteristicValue = "ParentCharacteristicValue";
	}
}

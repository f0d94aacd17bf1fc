/*
 * Holds the measurement configuration table name and its column strings, such as Demodulation,
 * AlarmLevel and FirmwareVersion, and names for the related filters, job configuration, channel,
 * measuring point and unit.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhMeasurementConfigDbConst
	{
		public const string TableName = "tbl_measurement_config";

		public const string Active = "Active";
		public const string AlarmLevel = "AlarmLevel";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string Demodulation = "Demodulation";
		public const string FirmwareVersion = "FirmwareVersion";
		public const string MeasurementConfigDetails = "MeasurementConfigDetails";
		public const string Name = "Name";

		public const string AdditionalInfo = "AdditionalInfo";
		/// <summary>
		/// The two filter names store InputFilter and OutputFilter, the reverse word order of the
		/// constant names.
		/// </summary>
		public const string FilterConfigInput = "InputFilter";
		public const string FilterConfigOutput = "OutputFilter";
		public const string JobConfig = "JobConfig";
		public const string LogicalInputChannel = "LogicalInputChannel";
		/// <summary>
		/// Value spelled Measuringpoint with a lower case p.
		/// </summary>
		public const string MeasuringPoint = "Measuringpoint";
		public const string Unit = "Unit";
	}
}

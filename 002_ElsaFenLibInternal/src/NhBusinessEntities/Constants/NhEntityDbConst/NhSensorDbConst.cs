/*
 * Names the sensor table and its columns, with Active and ReadOnly flags, SensorDetails, audit
 * fields and the shared snake case sort_order value; it has no BaseUuid.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhSensorDbConst
	{
		public const string TableName = "tbl_sensor";

		public const string Active = "Active";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string Name = "Name";
		public const string ReadOnly = "ReadOnly";
		public const string SensorDetails = "SensorDetails";
		public const string SortOrder = "sort_order";
	}
}

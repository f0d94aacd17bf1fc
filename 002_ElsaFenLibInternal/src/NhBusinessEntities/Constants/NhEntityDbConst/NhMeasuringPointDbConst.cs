/*
 * Names the measuring point table and its columns, including AlarmLevel and MaxAlarmLevel, sort
 * order and audit fields, and a Machine name.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhMeasuringPointDbConst
	{
		public const string TableName = "tbl_measuringpoint";

		public const string Active = "Active";
		public const string AlarmLevel = "AlarmLevel";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string MaxAlarmLevel = "MaxAlarmLevel";
		public const string Name = "Name";
		/// <summary>
		/// Lower snake case, like every SortOrder value in these classes.
		/// </summary>
		public const string SortOrder = "sort_order";

		public const string AdditionalInfo = "AdditionalInfo";
		public const string Machine = "Machine";
	}
}

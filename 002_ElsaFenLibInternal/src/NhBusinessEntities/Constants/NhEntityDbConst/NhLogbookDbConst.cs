/*
 * Holds the logbook table name and its column strings, which mix lower case values such as level,
 * logger and exception with Pascal case audit columns.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhLogbookDbConst
	{
		public const string TableName = "tbl_logbook";

		public const string Application = "application";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string Culture = "culture";
		public const string CurrentUuid = "CurrentUuid";
		public const string Exception = "exception";
		public const string Level = "level";
		public const string LogEntry = "log_entry";
		public const string LogEntryType = "log_entry_type";
		public const string Logger = "logger";
		public const string Message = "Message";
		public const string ReadOnly = "ReadOnly";
		public const string Server = "server";

		/// <summary>
		/// Device maps to DeviceUuid and UserConfirmed to confirmed_by, so these constant names
		/// differ from the stored values.
		/// </summary>
		public const string Device = "DeviceUuid";
		public const string ImportIncident = "ImportIncident";
		public const string UserConfirmed = "confirmed_by";
	}
}

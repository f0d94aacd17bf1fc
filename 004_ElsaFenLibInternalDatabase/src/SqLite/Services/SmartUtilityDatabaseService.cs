/*
 * Repairs an existing SQLite database in place. It runs 27 INSERT statements that give each
 * non-null id found in a fixed set of id columns a row in tbl_id_guid, paired with a freshly
 * generated random GUID string. It then runs two UPDATEs that recompute the Template column of
 * tbl_charac_value_config and of tblc_template_characteristic_value_config from rules over each
 * characteristic's settings text, Name, Unit and Bearing. All statements run in a fixed order
 * through one connection and one reused command, and each logs its row count at debug level. A
 * missing file makes the method return at once; any exception stops the remaining statements and
 * is logged instead of thrown.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Tools.Aggregators;

namespace ElsaFen.LibInternal.Database.SqLite.Services
{
    public partial class SmartUtilityDatabaseService : ISmartUtilityDatabaseService
    {
		//**************************************************
		/// <summary>
		///  A function to correct possible database errors
		/// </summary>
		private void RepairDatabase(string fileName)
		{
			// The path is checked before connecting, so no connection is opened for a file that is
			// not there, and the method ends silently with nothing logged. A file that exists but
			// is not a usable database is not caught by this check; that case surfaces as an
			// exception inside the try block below.
			if(File.Exists(fileName) == false)
			{ return; }

			// Everything from connecting to the last UPDATE shares this one try block. Statements
			// run one after another, so an exception in any of them skips every later one. This
			// method opens no transaction and does nothing to undo the statements that already ran
			// before the failure.
			try
			{
				// The connection is disposed when this block ends, whether it ends normally or
				// through an exception caught below, so nothing opened here outlives the call.
				using(SQLiteConnection cn = SqliteConnector.Connect(fileName))
				{
					// Opens the connection only if Connect returned it in some other state.
					// Calling Open on an already open SQLiteConnection throws, so this check lets
					// both kinds of return from Connect work.
					if(cn.State != ConnectionState.Open)
					{ cn.Open(); }

					// One command object serves every statement below. Each step overwrites
					// CommandText and executes it, so the steps must stay sequential. No
					// parameters are used, and no step relies on anything a previous text left
					// behind.
					using(SQLiteCommand cmd = cn.CreateCommand())
					{
						// For each row of tbl_alarm_data whose CurrentUuid is not null and not yet
						// present as an Id in tbl_id_guid, inserts that id with a new random GUID
						// string. The INSERT names no columns, so the two selected values fill
						// tbl_id_guid's columns by position, and the aliases Id and Guid only
						// label them. The NOT EXISTS check compares against tbl_id_guid, not
						// against other rows of the same source table. It makes the step
						// repeatable: once an id is mapped, later runs skip it.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_alarm_data a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						// ExecuteNonQuery returns the number of rows this INSERT wrote into
						// tbl_id_guid. On a database that was already repaired, each of these
						// INSERT steps reports 0.
						int rows = cmd.ExecuteNonQuery();
						// The ?. operator skips the logging call when ServiceAggregator.Get
						// returns null, so the repair still runs without a registered
						// IMessageLogger. The table named in the message is where the ids came
						// from; the rows themselves went into tbl_id_guid.
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_alarm_data");

						// The GUID text is built from random bytes in the 8-4-4-4-12 hex layout of
						// a version 4 UUID, 36 characters in all. hex(randomblob(4)) gives 8
						// characters and randomblob(2) gives 4. Next come '4' plus the first 3 of
						// another 4, then one character picked from '89ab' plus 3 more, then 12
						// from randomblob(6). lower() turns hex's upper-case output to lower case.
						// The pick uses abs(random()) % 4 + 1 as a 1-based position: a random
						// value of 10 gives 10 % 4 = 2, position 3, character 'a'.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_bearing_cache a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						// The random functions in the GUID expression are evaluated again for
						// every selected row, so two ids inserted by one statement get different
						// GUID strings.
						rows = cmd.ExecuteNonQuery();
						// This line reports the CurrentUuid pass of tbl_bearing_cache. The
						// BaseUuid pass that follows logs the identical text, so of the two lines
						// the first is the CurrentUuid count and the second is the BaseUuid count.
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_bearing_cache");

						// Second pass over tbl_bearing_cache, now taking ids from BaseUuid. It
						// runs after the CurrentUuid pass, so a BaseUuid equal to a CurrentUuid
						// stored a moment ago is already in tbl_id_guid and is skipped. Across
						// passes, a value is mapped by the earliest pass that meets it, and later
						// passes leave it alone. The postfix form NOT NULL in the WHERE means the
						// same as IS NOT NULL in SQLite.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.BaseUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_bearing_cache a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id" +
											") " +
											"AND a.BaseUuid NOT NULL;";
						// Counts only the BaseUuid values that were not already mapped, either
						// before the repair started or by the CurrentUuid pass just above.
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_bearing_cache");

						// tbl_bearing_manufacturer gets only a CurrentUuid pass; no BaseUuid
						// column of this table is read. The same holds for tbl_alarm_data,
						// tbl_logbook and every tblc_ table further down. The remaining tbl_
						// tables get a CurrentUuid pass followed by a BaseUuid pass.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_bearing_manufacturer a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						// If this table or its CurrentUuid column does not exist, SQLite fails to
						// prepare the statement. The exception then ends the whole repair at this
						// step, and the tables after it get no mappings.
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_bearing_manufacturer");
						
						// CurrentUuid pass over tbl_charac_value_config. The first UPDATE below
						// rewrites the Template column of this same table, but the id mapping here
						// neither reads nor changes Template.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_charac_value_config a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						// As with the other two-pass tables, this count and the next one carry the
						// same message text and differ only in their order in the log.
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_charac_value_config");
						
						// BaseUuid pass over tbl_charac_value_config. It follows the CurrentUuid
						// pass, so a value present in both columns is stored once, by the earlier
						// step.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.BaseUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_charac_value_config a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id" +
											") " +
											"AND a.BaseUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_charac_value_config");
						
						// CurrentUuid pass over tbl_device. The statements differ only in source
						// table and id column. A further table is therefore added by copying one
						// block and changing those two names. Its position among the others
						// decides which pass first maps any id it shares with another table.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_device a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						// The return value replaces the previous count in rows. Each log call
						// reads it right after its own ExecuteNonQuery, so the logged numbers are
						// per statement, not running totals.
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_device");
						
						// BaseUuid pass for tbl_device. A row whose BaseUuid equals its own
						// CurrentUuid adds nothing here, because the pass just above already
						// stored that value.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.BaseUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_device a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id" +
											") " +
											"AND a.BaseUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_device");
						
						// Maps the CurrentUuid ids of tbl_job_config. An empty source table is not
						// an error: the SELECT yields no rows, ExecuteNonQuery returns 0 and the
						// log line reads Added 0.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_job_config a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_job_config");
						
						// BaseUuid pass for tbl_job_config. Any id here that also appears in the
						// later tblc_job_config_trigger or tblc_job_config_validator passes is
						// mapped now, and those later passes then skip it.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.BaseUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_job_config a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id" +
											") " +
											"AND a.BaseUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_job_config");

						// tbl_logbook has only a CurrentUuid pass. Under SQLite's default binary
						// collation, the test a.CurrentUuid = idg.Id is exact. Ids that differ
						// only in letter case or surrounding spaces count as different values, and
						// each gets its own mapping, unless the columns are declared with another
						// collation.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_logbook a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_logbook");

						// CurrentUuid pass over tbl_logical_input_channel. The BaseUuid pass
						// follows straight after, the same order used for every table that has
						// both columns.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_logical_input_channel a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_logical_input_channel");
						
						// BaseUuid pass for tbl_logical_input_channel. Null BaseUuid values are
						// left out, so rows without a base id never reach tbl_id_guid through this
						// step.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.BaseUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_logical_input_channel a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id" +
											") " +
											"AND a.BaseUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_logical_input_channel");
						
						// CurrentUuid pass over tbl_measurement_config. Each value is copied into
						// tbl_id_guid as selected; nothing in the statement trims or reformats the
						// id.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_measurement_config a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_measurement_config");
						
						// BaseUuid pass for tbl_measurement_config. A value already mapped from
						// any earlier table, not only from this one, is skipped here too.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.BaseUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_measurement_config a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id" +
											") " +
											"AND a.BaseUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_measurement_config");

						// Maps the CurrentUuid ids of tbl_template. The UPDATEs further down look
						// templates up by Name and Active in this same table and store the
						// template's CurrentUuid, not the GUID string created here.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_template a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_template");
						
						// BaseUuid pass for tbl_template. The Active flag is not consulted here,
						// so inactive templates get mappings just like active ones.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.BaseUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_template a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id" +
											") " +
											"AND a.BaseUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_template");

						// CurrentUuid pass over tbl_trigger. Its ids may also occur in
						// tblc_job_config_trigger; whichever pass meets a value first stores its
						// GUID.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_trigger a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_trigger");
						
						// BaseUuid pass for tbl_trigger, run after its CurrentUuid pass like the
						// other two-column tables.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.BaseUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tbl_trigger a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id" +
											") " +
											"AND a.BaseUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_trigger");
						
						// CurrentUuid pass over tbl_validator. The doubled space after the Guid
						// alias makes no difference to the SQL.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid  " +
											"from tbl_validator a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_validator");
						
						// BaseUuid pass for tbl_validator, the last of the tbl_ source tables.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.BaseUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid  " +
											"from tbl_validator a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id" +
											") " +
											"AND a.BaseUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tbl_validator");
						
						// From here on the sources are the tblc_ tables, each read for its
						// CurrentUuid column only, with the same not-null and not-yet-mapped
						// conditions as above.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tblc_charac_value_data_measurement_data a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tblc_charac_value_data_measurement_data");

						// CurrentUuid pass over
						// tblc_characteristic_value_config_characteristic_value_config. The table
						// name is used exactly as written, so it must match the schema's name
						// character for character.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tblc_characteristic_value_config_characteristic_value_config a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tblc_characteristic_value_config_characteristic_value_config");
						
						// CurrentUuid pass over
						// tblc_characteristic_value_config_measurement_config. Like every step, a
						// failure here leaves all earlier mappings in place and skips the rest.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tblc_characteristic_value_config_measurement_config a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tblc_characteristic_value_config_measurement_config");
						
						// CurrentUuid pass over tblc_job_config_trigger. Any value already stored
						// from tbl_job_config or tbl_trigger is skipped by the NOT EXISTS test.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tblc_job_config_trigger a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tblc_job_config_trigger");
						
						// CurrentUuid pass over tblc_job_config_validator; the same skipping
						// applies to values already mapped from tbl_job_config or tbl_validator.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tblc_job_config_validator a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tblc_job_config_validator");
						
						// CurrentUuid pass over tblc_template_characteristic_value_config. Its ids
						// are mapped before the second UPDATE below rewrites the Template column
						// of this table; the mapping does not depend on Template.
						cmd.CommandText = "INSERT INTO tbl_id_guid " +
											"SELECT a.CurrentUuid as Id, " +
											"lower(hex(randomblob(4))) || '-' || lower(hex(randomblob(2))) || '-4' || substr(lower(hex(randomblob(2))), 1, 3) || '-' || substr('89ab', abs(random()) % 4 + 1, 1) || substr(lower(hex(randomblob(2))), 1, 3) || '-' || lower(hex(randomblob(6))) as Guid " +
											"from tblc_template_characteristic_value_config a " +
											"WHERE NOT EXISTS" +
											"(" +
												"SELECT* FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id" +
											") " +
											"AND a.CurrentUuid NOT NULL;";
						rows = cmd.ExecuteNonQuery();
						// This is the last mapping step. Past this point every statement modifies
						// existing rows instead of inserting new ones.
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Added {rows} missing guids to tblc_template_characteristic_value_config");

						// Chooses a template for each characteristic row from an ordered CASE. The
						// first WHEN that holds wins, so a CalculatedCharacteristicValue whose
						// formula contains both $broadband_rms_raw and $coupling takes the earlier
						// broadband rule. Each THEN looks up the CurrentUuid of an active
						// tbl_template row whose Name equals the quoted text exactly,
						// $translate(...) included, since nothing is translated inside SQL. If the
						// lookup finds nothing, it yields NULL and COALESCE keeps the old
						// Template. If several active templates share that Name, SQLite uses the
						// first row it returns. If no WHEN holds, the ELSE returns the current
						// value.
						cmd.CommandText = "UPDATE tbl_charac_value_config " +
											"SET Template = COALESCE((CASE " +

											"WHEN((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'WellhausenCounts') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_broadband_rms\")' AND t.Active = 1) " +
											"WHEN((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'TimeSignalRms') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_broadband_rms\")' AND t.Active = 1) " +
											"WHEN((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'Peak2peak') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_broadband_rms\")' AND t.Active = 1) " +
											"WHEN((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'ISO10816') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_iso10816\")' AND t.Active = 1) " +
											"WHEN((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'DC') AND Unit = 154 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_speed_measurement\")' AND t.Active = 1) " +
											"WHEN((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'DC') AND Unit = 245 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_broadband_rms\")' AND t.Active = 1) " +
											"WHEN((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'Crestfactor') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_broadband_rms\")' AND t.Active = 1) " +
											"WHEN((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'ConditionGuard') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_condition_guard\")' AND t.Active = 1) " +
											"WHEN Bearing IS NOT NULL " +
											" AND Unit = 279 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_roller_bearing\")' AND t.Active = 1) " +
											"WHEN Name LIKE '%x%-%x%' AND Unit = 279 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_frequency_band\")' AND t.Active = 1) " +
											"WHEN Name LIKE '%x - %' AND Name NOT LIKE '%x%-%x%' AND Name NOT LIKE '%(%)%' AND Unit = 279 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_impacting\")' AND t.Active = 1) " +
											"WHEN Name LIKE '%x %' AND Name NOT LIKE '%x%-%x%' AND Name LIKE '%(%)%' AND Unit = 255 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_speed_harmonics\")' AND t.Active = 1) " +
											" WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$broadband_rms_raw%' " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$wellhausen_counts%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_default_configuration_basic\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$broadband_rms_raw%' " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$wellhausen_counts%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_default_configuration\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$inner_race_demod%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_roller_bearing\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'LoadDurationDistribution') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$dimension%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_load_duration_distribution\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$belt_velocity%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_belt_drive\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$channel%' " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$channel_monitor%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_channel_monitor\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$condition_guard_main%') " +
											"THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_condition_guard\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$coupling%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_coupling\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$fan_wheel%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_fan\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$circumferential_gear_wear%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_gear_stage_extended\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$gears%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_gear\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$impacting%' " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$coupling%' " +
											"AND(substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$inner_race%' " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$imbalance%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_default_configuration\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											" AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$oil_lifetime_estimate%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_oil_status\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$pump%') " +
											"THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_pump\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'RainflowCount') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$channel_monitor%') " +
											"THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_rainflow_count\")' AND t.Active = 1) " +
											" WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$imbalance%' " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$impacting%') " +
											"THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_shaft\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$speed%' " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$frequency_band%') " +
											"THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_variable_frequency_bands\")' AND t.Active = 1) " +
											"WHEN(((substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$speed%' " +
											"AND (substr(CharacteristicValueConfigDetails, INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$frequency_band%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_fixed_frequency_bands\")' AND t.Active = 1) " +

											" ELSE " +
											" (SELECT Template) " +

											" END ), Template); ";

						// For each row, the element name is cut out of
						// CharacteristicValueConfigDetails by position; 17 and 18 are the lengths
						// of '<ItemElementName>' and '<MainAlarmFormula>'. Example: for details
						// starting '<ItemElementName>DC</ItemElementName>', the opening tag is at
						// 1 and the closing tag at 20. substr then starts at 18 with length 20 - 1
						// - 17 = 2, which yields 'DC'. Only the first occurrence of each tag
						// counts. NULL details make every extracted text NULL, so all tag rules
						// fail and only the Bearing and Name rules can apply.
						rows = cmd.ExecuteNonQuery();
						// The UPDATE has no WHERE clause, so the count is every row of
						// tbl_charac_value_config, including rows whose Template came out
						// unchanged. The Corrected figure is therefore not the number of values
						// that actually changed.
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Corrected {rows} entries in tbl_charac_value_config");
						
						// Applies the same rules to the template link rows. It reads the settings,
						// Name, Unit and Bearing of the linked characteristic through c, and
						// unqualified columns resolve to c, the innermost FROM. This must run
						// after the update above: the ELSE falls back to c.Template, which by then
						// already holds that update's result. A link row with no characteristic
						// whose CurrentUuid equals its CharacteristicValueConfig, or whose rules
						// give no template, keeps its current Template.
						cmd.CommandText = "UPDATE tblc_template_characteristic_value_config " +
											"SET Template = COALESCE((SELECT(CASE " +

											"WHEN((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'WellhausenCounts') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_broadband_rms\")' AND t.Active = 1) " +
											"WHEN((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'TimeSignalRms') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_broadband_rms\")' AND t.Active = 1) " +
											"WHEN((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'Peak2peak') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_broadband_rms\")' AND t.Active = 1) " +
											"WHEN((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'ISO10816') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_iso10816\")' AND t.Active = 1) " +
											"WHEN((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'DC') AND Unit = 154 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_speed_measurement\")' AND t.Active = 1) " +
											"WHEN((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'DC') AND Unit = 245 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_broadband_rms\")' AND t.Active = 1) " +
											"WHEN((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'Crestfactor') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_broadband_rms\")' AND t.Active = 1) " +
											"WHEN((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'ConditionGuard') THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_condition_guard\")' AND t.Active = 1) " +
											"WHEN Bearing IS NOT NULL " +
											" AND Unit = 279 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_roller_bearing\")' AND t.Active = 1) " +
											"WHEN Name LIKE '%x%-%x%' AND Unit = 279 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_frequency_band\")' AND t.Active = 1) " +
											"WHEN Name LIKE '%x - %' AND Name NOT LIKE '%x%-%x%' AND Name NOT LIKE '%(%)%' AND Unit = 279 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_impacting\")' AND t.Active = 1) " +
											"WHEN Name LIKE '%x %' AND Name NOT LIKE '%x%-%x%' AND Name LIKE '%(%)%' AND Unit = 255 THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_charval_template_name_speed_harmonics\")' AND t.Active = 1) " +
											" WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$broadband_rms_raw%' " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$wellhausen_counts%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_default_configuration_basic\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$broadband_rms_raw%' " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$wellhausen_counts%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_default_configuration\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$inner_race_demod%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_roller_bearing\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'LoadDurationDistribution') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$dimension%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_load_duration_distribution\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$belt_velocity%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_belt_drive\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$channel%' " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$channel_monitor%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_channel_monitor\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$condition_guard_main%') " +
											"THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_condition_guard\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$coupling%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_coupling\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$fan_wheel%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_fan\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$circumferential_gear_wear%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_gear_stage_extended\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$gears%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_gear\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$impacting%' " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$coupling%' " +
											"AND(substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$inner_race%' " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$imbalance%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_default_configuration\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											" AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$oil_lifetime_estimate%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_oil_status\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$pump%') " +
											"THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_pump\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'RainflowCount') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$channel_monitor%') " +
											"THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_rainflow_count\")' AND t.Active = 1) " +
											" WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$imbalance%' " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$impacting%') " +
											"THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_shaft\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$speed%' " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$frequency_band%') " +
											"THEN(SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_variable_frequency_bands\")' AND t.Active = 1) " +
											"WHEN(((substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') + 17, INSTR(c.CharacteristicValueConfigDetails, '</ItemElementName>') - INSTR(c.CharacteristicValueConfigDetails, '<ItemElementName>') - 17)) = 'CalculatedCharacteristicValue') " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) NOT LIKE '%$speed%' " +
											"AND (substr(c.CharacteristicValueConfigDetails, INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') + 18, INSTR(c.CharacteristicValueConfigDetails, '</MainAlarmFormula>') - INSTR(c.CharacteristicValueConfigDetails, '<MainAlarmFormula>') - 18)) LIKE '%$frequency_band%') " +
											"THEN (SELECT t.CurrentUuid FROM tbl_template t WHERE t.Name = '$translate(\"template_wizard_name_fixed_frequency_bands\")' AND t.Active = 1) " +

											" ELSE " +
											"     (SELECT c.Template) " +

											" END ) AS tt FROM tbl_charac_value_config c WHERE c.CurrentUuid = CharacteristicValueConfig AND tt IS NOT NULL), Template); ";

						// This statement uses the same ordered rules as the first UPDATE, so a
						// change to one rule list must be made in both for link rows and
						// characteristics to agree. With SQLite's default settings, LIKE ignores
						// ASCII case, so '%x%-%x%' also matches an upper-case X. An '_' in a
						// pattern such as '%$broadband_rms_raw%' matches any single character.
						// '%$channel%' also matches '$channel_monitor', which is why the channel
						// monitor rule excludes that text explicitly; likewise '%$inner_race%'
						// also covers '$inner_race_demod'.
						rows = cmd.ExecuteNonQuery();
						// This statement has no WHERE either, so the count covers every row of
						// tblc_template_characteristic_value_config. The tt IS NOT NULL filter,
						// where SQLite accepts the output alias, only decides whether a row gets a
						// new value, not whether it is counted. If several characteristics share
						// one CurrentUuid, the first row SQLite returns is used.
						ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Debug, $"Corrected {rows} entries in tblc_template_characteristic_value_config");
					}
				}
			}
			catch(Exception e)
			{
				// Reached on any exception from connecting, opening or any statement. A fixed
				// error line is logged first, then the exception's message and object. The
				// exception is not rethrown, so the caller sees a normal return and cannot tell a
				// failed repair from a complete one.
				ServiceAggregator.Get<IMessageLogger>()?.Log(LoggerLevels.Error, "Database repair failed. Reason: ");
				// This call also goes through ?., so with no logger registered a failed repair
				// leaves no trace at all.
				ServiceAggregator.Get<IMessageLogger>()?.LogEx(e.Message, e, true);
			}
		}
	}
}

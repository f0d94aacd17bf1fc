/*
 * Prepares SQLite database files for the service: it checks for rows whose uuid has no entry in
 * tbl_id_guid, merges bearing manufacturers that share a name, upgrades older schema versions one
 * converter at a time, copies a template database into a new or empty file, and builds one
 * instance per active device. CreateDatabaseFileAndInstances ties the last steps together: it
 * calls CreateDatabaseFile, runs bearingMerger on a file freshly copied from the default template,
 * then calls CreateInstances. ConvertDatabase hands CreateDatabaseFile to each converter as a
 * callback for making a fresh file. Shared state is the lock objects lockCopySqliteFile and
 * lockCreateInstance and the per-file cache kept by DatabaseCacheService.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Database.SqLite.Services;
using ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Aggregators;
using NHibernate;

namespace ElsaFen.LibInternal.Database.SqLite.Services
{
    public partial class SmartUtilityDatabaseService : ISmartUtilityDatabaseService
    {
        /// <summary>
        /// Reports damage when a listed table holds a non-null uuid with no matching Id in
        /// tbl_id_guid. The checks run in a fixed order and stop at the first count above zero.
        /// Returns false for a missing file, when every count is zero, and after a logged
        /// exception. An unreadable file or a missing table is therefore not reported as damage.
        /// </summary>
        private bool DatabaseWasDamaged(string fileName)
        {
            // A missing file counts as undamaged, and nothing is created here.
            if (File.Exists(fileName) == false)
            {
                return false;
            }
            else
                try
                {
                    // The connection is disposed at the end of the using block. It is opened only
                    // if Connect did not already return it open.
                    using (var conn = SqliteConnector.Connect(fileName))
                    {
                        if (conn.State != ConnectionState.Open)
                            conn.Open();
                        // One command object is reused. Each check replaces CommandText before
                        // calling ExecuteScalar.
                        using (var command = conn.CreateCommand())
                        {
                            // tbl_alarm_data
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tbl_alarm_data a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            // SQLite's COUNT comes back boxed as a 64-bit integer, so the cast is
                            // to long and not to int. Example: a tbl_alarm_data row with
                            // CurrentUuid 5 and no tbl_id_guid row with Id 5 gives a count of 1,
                            // and the method returns true without running the later checks.
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            // tbl_bearing_cache
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tbl_bearing_cache a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            // Tables that have both columns are checked for CurrentUuid first,
                            // then for BaseUuid.
                            command.CommandText =
                                "SELECT COUNT (a.BaseUuid) from tbl_bearing_cache a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id) AND a.BaseUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tbl_char_value
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tbl_charac_value_config a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            command.CommandText =
                                "SELECT COUNT (a.BaseUuid) from tbl_charac_value_config a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id) AND a.BaseUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tbl_device
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tbl_device a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            command.CommandText =
                                "SELECT COUNT (a.BaseUuid) from tbl_device a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tbl_job_config
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tbl_job_config a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            command.CommandText =
                                "SELECT COUNT (a.BaseUuid) from tbl_job_config a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tbl_logbook
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tbl_logbook a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tbl_logical_input_channel
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tbl_logical_input_channel a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            command.CommandText =
                                "SELECT COUNT (a.BaseUuid) from tbl_logical_input_channel a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tbl_measurement_config
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tbl_measurement_config a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            command.CommandText =
                                "SELECT COUNT (a.BaseUuid) from tbl_measurement_config a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tbl_template
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tbl_template a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            command.CommandText =
                                "SELECT COUNT (a.BaseUuid) from tbl_template a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tbl_trigger
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tbl_trigger a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            command.CommandText =
                                "SELECT COUNT (a.BaseUuid) from tbl_trigger a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tbl_validator
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tbl_validator a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            command.CommandText =
                                "SELECT COUNT (a.BaseUuid) from tbl_validator a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.BaseUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tblc_charac_value_data_measurement_data
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tblc_charac_value_data_measurement_data a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            // The tblc_ link tables are checked only on their CurrentUuid column.
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tblc_characteristic_value_config_characteristic_value_config
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tblc_characteristic_value_config_characteristic_value_config a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tblc_characteristic_value_config_measurement_config
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tblc_characteristic_value_config_measurement_config a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tblc_job_config_trigger
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tblc_job_config_trigger a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tblc_job_config_validator
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tblc_job_config_validator a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                            //tblc_template_characteristic_value_config
                            command.CommandText =
                                "SELECT COUNT (a.CurrentUuid) from tblc_template_characteristic_value_config a " +
                                " WHERE NOT EXISTS(SELECT * FROM tbl_id_guid idg WHERE a.CurrentUuid = idg.Id) AND a.CurrentUuid NOT NULL;";
                            if ((long) command.ExecuteScalar() > 0L)
                                return true;
                        }
                    }
                }
                catch (Exception DbEx)
                {
                    // The null-conditional call skips logging when no IMessageLogger is
                    // registered. Control then falls through to return false.
                    ServiceAggregator.Get<IMessageLogger>()?.LogEx(DbEx.Message, DbEx, true);
                }

            return false;
        }

        /// <summary>
        /// Collapses bearing manufacturers that share a Name into one row. Cache rows are repointed
        /// first, then the surplus manufacturer rows are deleted. The delete runs only when the
        /// update changed at least one cache row. The method returns true exactly when that update
        /// changed rows, and false for a missing file.
        /// </summary>
        private bool PatchDoubleBearingManufacturers(string fileName)
        {
            var patched = false;
            if (File.Exists(fileName) == false)
            {
                return false;
            }

            try
            {
                using (var conn = SqliteConnector.Connect(fileName))
                {
                    if (conn.State != ConnectionState.Open)
                        conn.Open();
                    using (var command = conn.CreateCommand())
                    {
                        // Every cache row that points at any duplicated manufacturer is redirected
                        // to the lowest CurrentUuid among manufacturers of the same name. Doing this before
                        // the delete keeps the cache rows pointing at a manufacturer that remains.
                        command.CommandText = command.CommandText = "UPDATE tbl_bearing_cache SET Manufacturer = (SELECT min(bm.CurrentUuid) FROM tbl_bearing_manufacturer bm WHERE bm.Name = (SELECT m2.Name FROM tbl_bearing_manufacturer m2 WHERE m2.CurrentUuid = tbl_bearing_cache.Manufacturer)) WHERE Manufacturer IN(SELECT bm.CurrentUuid FROM tbl_bearing_manufacturer bm WHERE bm.Name IN(SELECT Name FROM tbl_bearing_manufacturer GROUP BY Name HAVING COUNT(*) > 1))";
                        // rw is the number of tbl_bearing_cache rows that were repointed. Zero
                        // means the delete step is skipped entirely.
                        int rw = command.ExecuteNonQuery();
                        if (rw > 0)
                        {
                            patched = true;
                            // Each run deletes a single row: the highest CurrentUuid across all
                            // names that still have duplicates. Example: name A has uuids 3 and 7,
                            // and B has 4 and 9. The first run deletes 9, the second deletes 7.
                            // After that no name is duplicated, the max subquery yields NULL,
                            // "CurrentUuid = NULL" matches nothing, and rw becomes 0. The lowest
                            // uuid per name survives, which is the same min target the update
                            // used.
                            command.CommandText = command.CommandText = "DELETE FROM tbl_bearing_manufacturer WHERE CurrentUuid = (SELECT max(bm.CurrentUuid) FROM tbl_bearing_manufacturer bm WHERE bm.Name IN(SELECT Name FROM tbl_bearing_manufacturer GROUP BY Name HAVING COUNT(*) > 1))";
                            // repeat until nothing changed 
                            do
                            {
                                rw = command.ExecuteNonQuery();
                            } while (rw > 0);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // If the exception is raised inside the delete loop, patched is already true, so
                // the method still returns true.
                ServiceAggregator.Get<IMessageLogger>()?.LogEx(exc.Message, exc, true);
            }

            return patched;
        }

        /// <summary>
        ///     Convert the Database
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>false if error in conversion</returns>
        private bool ConvertDatabase(string fileName)
        {
            // A version of 0 is treated as "not a usable database" and ends the conversion with
            // false.
            var version = SqliteHelper.CheckIfFileIsSqliteDatabase(fileName);
            if (version == 0)
                return false;
            // This version is rejected with an exception rather than with false, so callers must
            // catch DatabaseTooOldException separately.
            if (version == 33)
                throw new DatabaseTooOldException();
            // Version 37 skips conversion and returns true. For any other version, the first
            // converter whose FromVersion matches decides the outcome. If no converter matches,
            // the file is left unchanged and true is returned.
            if (version != 37)
                foreach (var c in converters)
                    if (c.FromVersion == version)
                        if (c.Convert(
                                fileName,
                                fileName1 => CreateDatabaseFile(
                                    fileName1,
                                    DefaultDatabase
                                )
                            ))
                        {
                            // The version is read again after the converter has run. If it did not
                            // rise, false is returned, which stops endless recursion. Otherwise
                            // the method calls itself so converters chain. For example, a
                            // converter from 35 that leaves the file at 36 leads to a second call
                            // that looks for a converter from 36, and so on until version 37 or a
                            // failure.
                            if (version >= SqliteHelper.CheckIfFileIsSqliteDatabase(fileName)) return false;
                            return ConvertDatabase(fileName);
                        }
                        else
                        {
                            return false;
                        }

            return true;
        }

        /// <summary>
        /// Returns null when fileName still does not exist afterwards, for example because no
        /// template could be copied. Otherwise it returns the instances, with the created flag
        /// passed through.
        /// </summary>
        private List<ISmartUtilityDatabaseInstance> CreateDatabaseFileAndInstances(
            string fileName,
            string defaultDb = DefaultDatabase
        )
        {
            var created = CreateDatabaseFile(fileName, defaultDb);
            // bearingMerger runs only on a file that was just copied from the default template.
            // Existing files and other templates skip it.
            if (created && defaultDb == DefaultDatabase)
                bearingMerger.Convert(fileName, null);
            return FilesAndFolders.FileExists(fileName) == false ? null : CreateInstances(fileName, created);
        }

        /// <summary>
        ///     creates a copy of the empty database
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="defaultDb"></param>
        /// <returns>true if the file got create (and was empty before)</returns>
        private bool CreateDatabaseFile(string fileName, string defaultDb)
        {
            // Copies the template that sits beside the executing assembly into fileName. It does
            // so only when fileName is missing or zero bytes long, so a non-empty existing file is
            // never overwritten. Returns true only when this call made the copy.
            var created = false;
            // CodeBase is a file URI; its local path gives the assembly folder on every system.
            var assemblyPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            // GetDirectoryName returns null for a root path, in which case nothing is copied and
            // false is returned.
            if (assemblyPath != null)
            {
                var path = Path.Combine(assemblyPath, defaultDb);
                // Callers that share this lock cannot generate the template or copy into a target
                // at the same time. This keeps two threads from both seeing an empty target and
                // copying over each other.
                lock (lockCopySqliteFile)
                {
                    // Only the default template is generated on demand through CreateTemplate. Any
                    // other template must already exist next to the assembly, or no copy happens.
                    if (defaultDb == DefaultDatabase && !FilesAndFolders.FileExists(path))
                        CreateTemplate(path);
                    if (FilesAndFolders.FileExists(path))
                        if (!FilesAndFolders.FileExists(fileName) ||
                            FilesAndFolders.FileExists(fileName) && new FileInfo(fileName).Length < 1L)
                        {
                            // The target folder is created before copying so that the copy has a
                            // directory to write into.
                            var directoryName = Path.GetDirectoryName(fileName);
                            if (directoryName != null) FilesAndFolders.CreateDirectory(directoryName);
                            FilesAndFolders.CopyFile(path, fileName);
                            created = true;
                        }
                }
            }

            return created;
        }

        /// <summary>
        /// Returns the cached instances for fileName when the cache has a non-empty list. Otherwise
        /// it opens a data layer, with conversion controlled by tryConvert, and builds one instance
        /// per active device. The new list is registered in DatabaseCacheService, so later calls
        /// for the same file return that same list.
        /// </summary>
        private List<ISmartUtilityDatabaseInstance> CreateInstances(string fileName, bool isCreated,
            bool tryConvert = true)
        {
            var cached = DatabaseCacheService.GetInstances(fileName);

            if (cached != null && cached.Count > 0)
                return cached;

            // The data layer is obtained before the lock is taken. Only entity loading and cache
            // registration run under lockCreateInstance.
            var dataLayer = GetDataManagementService(fileName, false, tryConvert);
            lock (lockCreateInstance)
            {
                // LoadActiveOptions.OnlyActive limits the instances to active devices.
                var devices = dataLayer.LoadEntities<NhDevice>(LoadActiveOptions.OnlyActive);
                var instanceList = new List<ISmartUtilityDatabaseInstance>();
                foreach (var d in devices)
                {
                    var instance = new SmartUtilityDatabaseInstance(dataLayer, d, isCreated);
                    instanceList.Add(instance);
                }

                // A database with no active devices still yields exactly one instance, with a null
                // device. Callers therefore get a list that is never empty.
                if (instanceList.Count == 0) instanceList.Add(new SmartUtilityDatabaseInstance(dataLayer, null, isCreated));

                // The data layer and its instances are cached together under fileName, so they
                // share one data layer for that file.
                DatabaseCacheService.AddDataLayer(fileName, dataLayer, instanceList);

                return instanceList;
            }
        }
    }
}

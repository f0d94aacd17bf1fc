/*
 * Deletes a device, a job or a characteristic value from the database behind an
 * ISmartUtilityDatabaseInstance, or removes selected timestamps from trend binary files. Each
 * delete builds a map from entity type to one or more SQL statements joined by ';', using
 * statement builders that are resolved lazily. It then runs the statements in one transaction,
 * walking DatabaseImporter.ImportOrder backwards with NhPlanningLevelJobConfigMap inserted just
 * before NhJobConfig. The device and characteristic value paths first move related trend binaries
 * under the "deleted" folder of the data path. Every public method first swaps in the cached data
 * layer for the instance's database path and clears its session before touching anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Linq;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using NHibernate;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Database.Model.Helpers.NhTools;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Database.Interfaces;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers;

namespace ElsaFen.LibInternal.Database.Tools
{
	/// <summary>
	/// Its only state is the four lazily resolved services, so one instance can run several
	/// deletes; the setters let a caller supply its own implementations instead of the
	/// ServiceAggregator ones.
	/// </summary>
	public class OrderedDelete
	{
		private IFilesAndFolders filesAndFolders;
		/// <summary>
		/// Resolved from ServiceAggregator on the first read if nothing was set; setting it to null
		/// makes the next read resolve it again.
		/// </summary>
		public IFilesAndFolders FilesAndFolders
		{
			get
			{
				if (filesAndFolders == null)
					filesAndFolders = ServiceAggregator.Get<IFilesAndFolders>();

				return filesAndFolders;
			}
			set => filesAndFolders = value;
		}
		private IDeviceDeleteStatementBuilder deviceDeleteStatementBuilder;
		/// <summary>
		/// Used by DeleteDevice both for the SELECT that finds trend ids and for every device
		/// DELETE statement.
		/// </summary>
		public IDeviceDeleteStatementBuilder DeviceDeleteStatementBuilder
		{
			get
			{
				if (deviceDeleteStatementBuilder == null)
					deviceDeleteStatementBuilder = ServiceAggregator.Get<IDeviceDeleteStatementBuilder>();

				return deviceDeleteStatementBuilder;
			}
			set => deviceDeleteStatementBuilder = value;
		}

		private ICharacteristicValueConfigDeleteStatementBuilder characteristicValueConfigDeleteStatementBuilder;
		/// <summary>
		/// Used by DeleteCharacteristicValue and DeleteTimeSignals, both to select trend ids and to
		/// build delete and update statements.
		/// </summary>
		public ICharacteristicValueConfigDeleteStatementBuilder CharacteristicValueConfigDeleteStatementBuilder
		{
			get
			{
				if (characteristicValueConfigDeleteStatementBuilder == null)
					characteristicValueConfigDeleteStatementBuilder = ServiceAggregator.Get<ICharacteristicValueConfigDeleteStatementBuilder>();

				return characteristicValueConfigDeleteStatementBuilder;
			}
			set => characteristicValueConfigDeleteStatementBuilder = value;
		}
		private IJobConfigDeleteStatementBuilder jobConfigDeleteStatementBuilder;
		/// <summary>
		/// Used only by DeleteJob to build the statements keyed on :JobConfigBaseUuid.
		/// </summary>
		public IJobConfigDeleteStatementBuilder JobConfigDeleteStatementBuilder
		{
			get
			{
				if (jobConfigDeleteStatementBuilder == null)
					jobConfigDeleteStatementBuilder = ServiceAggregator.Get<IJobConfigDeleteStatementBuilder>();

				return jobConfigDeleteStatementBuilder;
			}
			set => jobConfigDeleteStatementBuilder = value;
		}

		/// <summary>
		/// Removes a device and everything linked to it, and returns nothing. If any trend folder
		/// fails to move, no SQL runs at all. If a statement fails, the transaction is rolled back
		/// and the exception is rethrown. On success the session is closed and the instance
		/// disposed, so the caller must not use databaseInstance afterwards.
		/// </summary>
		public void DeleteDevice(ISmartUtilityDatabaseInstance databaseInstance)
		{
			var cache = ServiceAggregator.Get<ISmartUtilityDatabaseCacheService>();
			var device = databaseInstance.GetDevice();
			// The device is read before this swap; later only its BaseId is used, as the SQL
			// parameter. The session below comes from the swapped-in layer.
			databaseInstance.DataLayerService = cache.GetDataLayer(databaseInstance.DataLayerService.DatabasePath);

			var session = databaseInstance.DataLayerService.CurrentSession;
			var sessionFactory = session.SessionFactory;

			// Clearing evicts every entity from the session's first-level cache, so objects loaded
			// earlier are not flushed back after the raw SQL removes their rows.
			session.Clear();

			// Runs the builder's SelectSql for the CharacteristicValueConfigBaseUuid column of the
			// device's trend rows, bound to device.BaseId, and maps each long to a GUID; these
			// GUIDs are matched against folder names under data.
			var trendDataGuids = GetBinaryDataGuids(
				device, 
				DeviceDeleteStatementBuilder
					.Create<NhTrendData>(sessionFactory)
					.By<NhCharacteristicValueConfig>(x => x.CharacteristicValueConfig)
					.ForDevice(x => x.Device), 
				databaseInstance, 
				"CharacteristicValueConfigBaseUuid");

			// Keeps only the subfolders of <data path>/data whose name parses to one of those
			// GUIDs. The filter runs lazily inside the loop below, so a folder name Guid.Parse
			// cannot read throws partway through the moves.
			var binaryFilesDirectoryInfos = FilesAndFolders
				.GetDirectories(new DirectoryInfo(Path.Combine(databaseInstance.DataLayerService.GetDataPath(), "data")))
				.Where(directoryInfo => trendDataGuids.Contains(Guid.Parse(directoryInfo.Name)));

			// With no matching folders this stays true and the SQL still runs.
			var mvResult = true;
			foreach (var directoryInfo in binaryFilesDirectoryInfos)
			{
				var destination = new DirectoryInfo(Path.Combine(databaseInstance.DataLayerService.GetDataPath(), "deleted", directoryInfo.Name));
				// The moved folder keeps its GUID name under "deleted", and Always replaces an
				// earlier folder with the same name. mvResult records whether any move failed, but
				// the loop still tries all of them.
				mvResult &= FilesAndFolders.MoveDir(directoryInfo.FullName, destination.FullName, ReplaceMode.Always).State == ResultState.Ok;
			}

			// Only when every move succeeded; otherwise the method returns silently, with the
			// database untouched and any moved folders left under deleted.
			if (mvResult)
			{
				// Each statement uses the :DeviceBaseUuid parameter, which is bound to
				// device.BaseId when it runs; AddDeleteStatement joins several statements for one
				// type with ';'.
				var deleteStatements = new Dictionary<Type, string>
				{
					{ typeof(NhDevice), "DELETE FROM tbl_device WHERE BaseUuid = :DeviceBaseUuid" }
				};
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhLogbook>(sessionFactory).ForDevice(x => x.Device));
				// These three calls and the next one all target NhCharacteristicValueConfig, so
				// they form one entry. DeleteDevice does not reverse an entry, so the statements
				// built through AlarmMapSecondDimension, AlarmMapFirstDimension and SpeedSource
				// run before the one built by device alone.
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhCharacteristicValueConfig>(sessionFactory).By<NhCharacteristicValueConfig>(x => x.AlarmMapSecondDimension).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhCharacteristicValueConfig>(sessionFactory).By<NhCharacteristicValueConfig>(x => x.AlarmMapFirstDimension).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhCharacteristicValueConfig>(sessionFactory).By<NhCharacteristicValueConfig>(x => x.SpeedSource).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhCharacteristicValueConfig>(sessionFactory).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhOutputConfig>(sessionFactory).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhClassificationData>(sessionFactory).By<NhCharacteristicValueConfig>(x => x.CharacteristicValueConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhTemplateCharacteristicValueConfigMap>(sessionFactory).By<NhCharacteristicValueConfig>(x => x.CharacteristicValueConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhTrendData>(sessionFactory).By<NhCharacteristicValueConfig>(x => x.CharacteristicValueConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhCharacteristicValueData>(sessionFactory).By<NhCharacteristicValueConfig>(x => x.CharacteristicValueConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhCharacteristicValueDataMeasurementDataMap>(sessionFactory).By<NhCharacteristicValueData>(x => x.CharacteristicValueData).By<NhCharacteristicValueConfig>(x => x.CharacteristicValueConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhAlarmData>(sessionFactory).By<NhCharacteristicValueConfig>(x => x.CharacteristicValueConfig).ForDevice(x => x.Device));
				// Both child and parent sides of the config-to-config map are added, so this map
				// type's entry holds two statements.
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhCharacteristicValueConfigCharacteristicValueConfigMap>(sessionFactory).By<NhCharacteristicValueConfig>(x => x.ChildCharacteristicValueConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhCharacteristicValueConfigCharacteristicValueConfigMap>(sessionFactory).By<NhCharacteristicValueConfig>(x => x.ParentCharacteristicValueConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhLogicalInputChannel>(sessionFactory).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhTrigger>(sessionFactory).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhValidator>(sessionFactory).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhJobConfig>(sessionFactory).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhJobData>(sessionFactory).By<NhJobConfig>(x => x.JobConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhJobConfigTriggerMap>(sessionFactory).By<NhJobConfig>(x => x.JobConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhJobConfigValidatorMap>(sessionFactory).By<NhJobConfig>(x => x.JobConfig).ForDevice(x => x.Device));
				// NhMeasurementConfig gets two statements, one through LogicalInputChannel and one
				// through JobConfig, and they run in that order.
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhMeasurementConfig>(sessionFactory).By<NhLogicalInputChannel>(x => x.LogicalInputChannel).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhMeasurementConfig>(sessionFactory).By<NhJobConfig>(x => x.JobConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhMeasurementData>(sessionFactory).By<NhMeasurementConfig>(x => x.MeasurementConfig).By<NhJobConfig>(x => x.JobConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhPlanningLevelJobConfigMap>(sessionFactory).By<NhJobConfig>(x => x.JobConfig).ForDevice(x => x.Device));
				AddDeleteStatement(deleteStatements, DeviceDeleteStatementBuilder.Create<NhCharacteristicValueConfigMeasurementConfigMap>(sessionFactory).By<NhMeasurementConfig>(x => x.MeasurementConfig).By<NhJobConfig>(x => x.JobConfig).ForDevice(x => x.Device));

				using (var tr = session.BeginTransaction())
				{
					try
					{
						// The type order is DatabaseImporter.ImportOrder reversed.
						// NhPlanningLevelJobConfigMap is inserted at NhJobConfig's index, which
						// pushes NhJobConfig one place later. Example: reversed [A, NhJobConfig,
						// B] becomes [A, NhPlanningLevelJobConfigMap, NhJobConfig, B]. If
						// NhJobConfig were missing, IndexOf gives -1 and Insert throws
						// ArgumentOutOfRangeException.
						var orderedTypes = DatabaseImporter.ImportOrder.ToList();
						orderedTypes.Reverse();
						orderedTypes.Insert(orderedTypes.IndexOf(typeof(NhJobConfig)), typeof(NhPlanningLevelJobConfigMap));

						// Types without an entry are skipped, so only the types added above are
						// touched, and in this list order rather than the order they were added.
						foreach (var userType in orderedTypes)
						{
							if (deleteStatements.TryGetValue(userType, out var statements))
							{
								// Statements of one entry run in the order they were added;
								// DeleteJob and DeleteCharacteristicValue reverse them, but this
								// method does not.
								foreach (var statement in statements.Split(';'))
								{
									var query = session.CreateSQLQuery(statement);
									query.SetParameter("DeviceBaseUuid", device.BaseId);
									query.ExecuteUpdate();
									Console.WriteLine(query);
								}
							}
						}
						Console.WriteLine("-------------------------------------------------------------------------------------");
						// The flush, the session close and the dispose happen only after a commit.
						// On an exception, the transaction rolls back and the same exception
						// reaches the caller with its stack trace intact.
						tr.Commit();
						databaseInstance.DataLayerService.Flush();
						databaseInstance.DataLayerService.CurrentSession.Close();
						databaseInstance.Dispose();
					}
					catch (Exception ex)
					{
						tr.Rollback();
						Console.WriteLine("Exception: " + ex.Message);
						throw;
					}
				}
			}
		}

		/// <summary>
		/// Deletes one job config and its dependent rows, returning false if anything throws. A
		/// null jobInfo or databaseInstance returns true with nothing done. Unlike DeleteDevice, no
		/// files are moved, exceptions are not rethrown and the session stays open.
		/// </summary>
		public bool DeleteJob(VhfJobInfo jobInfo, ISmartUtilityDatabaseInstance databaseInstance)
		{
			var success = true;
			if (jobInfo == null || databaseInstance == null)
				return success;

			var cache = ServiceAggregator.Get<ISmartUtilityDatabaseCacheService>();
			databaseInstance.DataLayerService = cache.GetDataLayer(databaseInstance.DataLayerService.DatabasePath);

			var session = databaseInstance.DataLayerService.CurrentSession;
			var sessionFactory = session.SessionFactory;

			session.Clear();

			try
			{
				// Only Value is read: the job GUID is turned into the session's id through GetId,
				// so the loop below runs exactly once. A failure in the cast or in GetId is
				// handled by the outer catch and gives false.
				var jobUuids = new List<NhRelationalObject>
				{
					new NhRelationalObject("CurrentUuid", jobInfo.JobBaseUuid)
				};

				var jobConfigIds = jobUuids.Select(x => ((ISqLiteSession)databaseInstance.DataLayerService.CurrentSession).GetId((Guid)x.Value)).ToList();

				foreach (var id in jobConfigIds)
				{
					// A fresh map is built per id. :JobConfigBaseUuid is bound to the id from
					// GetId, not to the GUID, including in the base statement that removes the job
					// config row.
					var deleteStatements = new Dictionary<Type, string>
				{
					{ typeof(NhJobConfig), "DELETE FROM \"tbl_job_config\" WHERE BaseUuid = :JobConfigBaseUuid" }
				};
					
	
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhCharacteristicValueData>(sessionFactory).By<NhJobData>(x => x.JobData).ForJobConfig(x => x.JobConfig));
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhCharacteristicValueDataMeasurementDataMap>(sessionFactory).By<NhMeasurementData>(x => x.MeasurementData).By<NhMeasurementConfig>(x => x.MeasurementConfig).ForJobConfig(x => x.JobConfig));
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhJobData>(sessionFactory).ForJobConfig(x => x.JobConfig));
					// NhMeasurementData gets two statements, one through JobData and one through
					// MeasurementConfig.
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhMeasurementData>(sessionFactory).By<NhJobData>(x => x.JobData).ForJobConfig(x => x.JobConfig));
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhMeasurementData>(sessionFactory).By<NhMeasurementConfig>(x => x.MeasurementConfig).ForJobConfig(x => x.JobConfig));
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhMeasurementConfig>(sessionFactory).ForJobConfig(x => x.JobConfig));
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhTrigger>(sessionFactory).By<NhMeasurementConfig>(x => x.MeasurementConfig).ForJobConfig(x => x.JobConfig));
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhJobConfigTriggerMap>(sessionFactory).ForJobConfig(x => x.JobConfig));
					// NhJobConfigValidatorMap gets a direct statement and one through Validator
					// and MeasurementConfig. Because this method reverses each entry, the second
					// runs first.
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhJobConfigValidatorMap>(sessionFactory).ForJobConfig(x => x.JobConfig));
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhJobConfigValidatorMap>(sessionFactory).By<NhValidator>(x => x.Validator).By<NhMeasurementConfig>(x => x.MeasurementConfig).ForJobConfig(x => x.JobConfig));
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhPlanningLevelJobConfigMap>(sessionFactory).ForJobConfig(x => x.JobConfig));
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhCharacteristicValueConfigMeasurementConfigMap>(sessionFactory).By<NhMeasurementConfig>(x => x.MeasurementConfig).ForJobConfig(x => x.JobConfig));
					AddJobConfigDeleteStatement(deleteStatements, JobConfigDeleteStatementBuilder.Create<NhValidator>(sessionFactory).By<NhMeasurementConfig>(x => x.MeasurementConfig).ForJobConfig(x => x.JobConfig));

					Console.WriteLine("-------------------------------------------------------------------------------------");
					using (ITransaction tr = session.BeginTransaction())
					{
						try
						{
							// This is the same type order as DeleteDevice; only the order of
							// statements within a type differs.
							var orderedTypes = DatabaseImporter.ImportOrder.ToList();
							orderedTypes.Reverse();
							orderedTypes.Insert(orderedTypes.IndexOf(typeof(NhJobConfig)), typeof(NhPlanningLevelJobConfigMap));

							foreach (var userType in orderedTypes)
							{
								if (deleteStatements.TryGetValue(userType, out var statements))
								{
									// Statements of one type run last-added first. Example: for
									// NhMeasurementData the statement through MeasurementConfig
									// runs before the one through JobData.
									foreach (var statement in Enumerable.Reverse(statements.Split(';')))
									{
										var query = session.CreateSQLQuery(statement);
										query.SetParameter("JobConfigBaseUuid", id);
										// The printed text has the id substituted for the
										// placeholder and is written before ExecuteUpdate, so a
										// failing statement is the last one printed.
										Console.WriteLine(query.ToString().Replace(":JobConfigBaseUuid", id.ToString()) + ";");
										query.ExecuteUpdate();
									}
								}
							}

							tr.Commit();
							databaseInstance.DataLayerService.Flush();
							// success reflects the last id's transaction; with the single id built
							// above, it is that one.
							success = true;
						}
						catch (Exception ex)
						{
							// The rollback is not followed by a rethrow, so the loop goes on and
							// the method returns false.
							success = false;
							tr.Rollback();
							Console.WriteLine("Exception: " + ex.Message);
						}
					}
					Console.WriteLine("-------------------------------------------------------------------------------------");
				}
			}
			catch (Exception ex)
			{
				// Reached by failures outside the transaction, such as resolving the id.
				success = false;
				Console.WriteLine("Exception: " + ex.Message);
			}

			return success;
		}

		/// <summary>
		/// Moves the trend binaries of one characteristic value config to the deleted folder,
		/// deletes the config and the rows and jobs hanging on it, then drops it from the alarm
		/// lists of the instance's jobs. Null arguments return true with nothing done. There is no
		/// outer try, so exceptions before the transaction, including from the file moves, reach
		/// the caller.
		/// </summary>
		public bool DeleteCharacteristicValue(VhfCharacteristicValueInfo characteristicValue, ISmartUtilityDatabaseInstance databaseInstance)
		{
			var success = true;
			if (characteristicValue == null || databaseInstance == null)
				return success;

			var cache = ServiceAggregator.Get<ISmartUtilityDatabaseCacheService>();
			databaseInstance.DataLayerService = cache.GetDataLayer(databaseInstance.DataLayerService.DatabasePath);

			var session = databaseInstance.DataLayerService.CurrentSession;
			var sessionFactory = session.SessionFactory;

			session.Clear();

			// Only Value is read: the single GUID is mapped to session ids through GetIdList, and
			// each id gets its own map and transaction below.
			var guids =new List<NhRelationalObject>
					{
						new NhRelationalObject("CharacteristicValueConfigBaseUuid", characteristicValue.CharacteristicValueBaseUuid)
					}.Select(x => (Guid)x.Value).ToList();

			var ids = ((ISqLiteSession)databaseInstance.DataLayerService.CurrentSession).GetIdList(guids);

			// Selects the CharacteristicValueConfig column of this config's trend rows, with
			// :BaseUuid bound to the config's id, and maps each long to a GUID naming a .cmtr.bin
			// file.
			var trendsFilesGuids = GetTrendDataGuidsByCharacteristicValueConfig(
				characteristicValue, 
				CharacteristicValueConfigDeleteStatementBuilder.Create<NhTrendData>(sessionFactory).ForCharacteristicValueConfig(x => x.CharacteristicValueConfig), 
				databaseInstance, 
				"CharacteristicValueConfig");

			// The files move before the SQL transaction starts, so a later rollback leaves them
			// under deleted.
			DeleteBinaryFiles(trendsFilesGuids, characteristicValue, databaseInstance);

			foreach (var id in ids.ToList())
			{
				var deleteStatements = new Dictionary<Type, string>
			{
				{ typeof(NhCharacteristicValueConfig), "DELETE FROM \"tbl_charac_value_config\" WHERE BaseUuid = :BaseUuid" }
			};

				// These three forcedUpdate entries use UpdateSql on the named column instead of
				// DeleteSql, and go into the NhCharacteristicValueConfig entry after its base
				// DELETE. The entry is reversed, so the SpeedSource, AlarmMapSecondDimension and
				// AlarmMapFirstDimension statements run, in that order, before the config row
				// itself is deleted.
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhCharacteristicValueConfig>(sessionFactory).ForCharacteristicValueConfig(x => x.AlarmMapFirstDimension), true, nameof(NhCharacteristicValueConfig.AlarmMapFirstDimension));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhCharacteristicValueConfig>(sessionFactory).ForCharacteristicValueConfig(x => x.AlarmMapSecondDimension), true, nameof(NhCharacteristicValueConfig.AlarmMapSecondDimension));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhCharacteristicValueConfig>(sessionFactory).ForCharacteristicValueConfig(x => x.SpeedSource), true, nameof(NhCharacteristicValueConfig.SpeedSource));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhOutputConfig>(sessionFactory).ForCharacteristicValueConfig(x => x.CharacteristicValueConfig));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhClassificationData>(sessionFactory).ForCharacteristicValueConfig(x => x.CharacteristicValueConfig));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhTemplateCharacteristicValueConfigMap>(sessionFactory).ForCharacteristicValueConfig(x => x.CharacteristicValueConfig));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhCharacteristicValueData>(sessionFactory).ForCharacteristicValueConfig(x => x.CharacteristicValueConfig));
				// Statements ending in ParentCharacteristicValue reach rows through job configs
				// whose ParentCharacteristicValue is this config, matching the NhJobConfig entry
				// added below, so those jobs are removed with it.
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhCharacteristicValueData>(sessionFactory).By<NhJobData>(x => x.JobData).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhCharacteristicValueDataMeasurementDataMap>(sessionFactory).By<NhCharacteristicValueData>(x => x.CharacteristicValueData).ForCharacteristicValueConfig(x => x.CharacteristicValueConfig));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhCharacteristicValueDataMeasurementDataMap>(sessionFactory).By<NhMeasurementData>(x => x.MeasurementData).By<NhMeasurementConfig>(x => x.MeasurementConfig).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhAlarmData>(sessionFactory).ForCharacteristicValueConfig(x => x.CharacteristicValueConfig));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhCharacteristicValueConfigCharacteristicValueConfigMap>(sessionFactory).ForCharacteristicValueConfig(x => x.ChildCharacteristicValueConfig));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhCharacteristicValueConfigCharacteristicValueConfigMap>(sessionFactory).ForCharacteristicValueConfig(x => x.ParentCharacteristicValueConfig));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhJobConfig>(sessionFactory).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhJobData>(sessionFactory).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhMeasurementData>(sessionFactory).By<NhJobData>(x => x.JobData).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhJobConfigTriggerMap>(sessionFactory).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhJobConfigValidatorMap>(sessionFactory).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhMeasurementConfig>(sessionFactory).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhTrigger>(sessionFactory).By<NhMeasurementConfig>(x => x.MeasurementConfig).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhMeasurementData>(sessionFactory).By<NhMeasurementConfig>(x => x.MeasurementConfig).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhPlanningLevelJobConfigMap>(sessionFactory).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhCharacteristicValueConfigMeasurementConfigMap>(sessionFactory).ForCharacteristicValueConfig(x => x.CharacteristicValueConfig));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhCharacteristicValueConfigMeasurementConfigMap>(sessionFactory).By<NhMeasurementConfig>(x => x.MeasurementConfig).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhTrendData>(sessionFactory).ForCharacteristicValueConfig(x => x.CharacteristicValueConfig));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhValidator>(sessionFactory).By<NhMeasurementConfig>(x => x.MeasurementConfig).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));
				AddCharacteristicValueConfigDeleteStatement(deleteStatements, CharacteristicValueConfigDeleteStatementBuilder.Create<NhJobConfigValidatorMap>(sessionFactory).By<NhValidator>(x => x.Validator).By<NhMeasurementConfig>(x => x.MeasurementConfig).By<NhJobConfig>(x => x.JobConfig).ForCharacteristicValueConfig(x => x.ParentCharacteristicValue));

				Console.WriteLine("-------------------------------------------------------------------------------------");
				// Collects the executed SQL text, which the finally block prints whether the
				// transaction commits or fails.
				var result = string.Empty;
				using (var tr = session.BeginTransaction())
				{
					try
					{
						var orderedTypes = DatabaseImporter.ImportOrder.ToList();
						orderedTypes.Reverse();
						orderedTypes.Insert(orderedTypes.IndexOf(typeof(NhJobConfig)), typeof(NhPlanningLevelJobConfigMap));

						foreach (var userType in orderedTypes)
						{
							if (deleteStatements.TryGetValue(userType, out var statements))
							{
								foreach (var statement in Enumerable.Reverse(statements.Split(';')))
								{
									var query = session.CreateSQLQuery(statement);
									query.SetParameter("BaseUuid", id);
									// Only statements reached before a failure are added here, so
									// the printed text ends at the failing one.
									result += query.ToString().Replace(":BaseUuid", id.ToString()) + ";" + Environment.NewLine;
									query.ExecuteUpdate();
								}
							}
						}

						tr.Commit();
						databaseInstance.DataLayerService.Flush();

						// After the commit the in-memory jobs are updated as well: in every alarm
						// list, the first entry with the deleted CharacteristicValueBaseUuid is
						// removed. Any further matches in the same list stay.
						foreach (var job in databaseInstance.Jobs)
						{
							foreach (var alarmCharacteristicValue in job.AlarmCharacteristicValues)
							{
								var cv = alarmCharacteristicValue.CharacteristicValues.FirstOrDefault(x => x.CharacteristicValueBaseUuid == characteristicValue.CharacteristicValueBaseUuid);
								if (cv != null)
								{
									alarmCharacteristicValue.CharacteristicValues.Remove(cv);
								}
							}
						}
						success = true;
					}
					catch (Exception ex)
					{
						success = false;
						tr.Rollback();
						Console.WriteLine("Exception: " + ex.Message);
					}
					finally
					{
						Console.WriteLine(result);
					}
				}
				Console.WriteLine("-------------------------------------------------------------------------------------");
			}
			// Reflects the transaction of the last id; with no ids it stays true.
			return success;
		}

		/// <summary>
		/// Removes the entries at the given timestamps from each existing trend binary of one
		/// characteristic value and rewrites the file in place; no database rows are deleted. Any
		/// exception, including one from a null databaseInstance, is printed and gives false. Files
		/// rewritten before the failure stay rewritten.
		/// </summary>
		public bool DeleteTimeSignals(List<TimesignalsFromTrend> timesignalsFromTrends, VhfCharacteristicValueInfo characteristicValue, ISmartUtilityDatabaseInstance databaseInstance)
		{
			var success = false;
			try
			{
				// success is set inside the try, so every exception path ends with false.
				success = true;
				var cache = ServiceAggregator.Get<ISmartUtilityDatabaseCacheService>();
				databaseInstance.DataLayerService = cache.GetDataLayer(databaseInstance.DataLayerService.DatabasePath);

				var session = databaseInstance.DataLayerService.CurrentSession;
				var sessionFactory = session.SessionFactory;

				session.Clear();

				var trendsFilesGuids = GetTrendDataGuidsByCharacteristicValueConfig(
				characteristicValue, 
					CharacteristicValueConfigDeleteStatementBuilder.Create<NhTrendData>(sessionFactory).ForCharacteristicValueConfig(x => x.CharacteristicValueConfig),
					databaseInstance, 
					"CharacteristicValueConfig");

				var directory = Path.Combine(Path.Combine(databaseInstance.DataLayerService.GetDataPath(), "data"));
				foreach (var trendFileGuid in trendsFilesGuids)
				{
					// The path is <data path>/data/<characteristic value GUID>/<trend
					// GUID>.cmtr.bin, the same layout DeleteBinaryFiles moves from; GUIDs without
					// a file are skipped.
					var filePath = Path.Combine(directory, characteristicValue.CharacteristicValueBaseUuid.ToString(), trendFileGuid.ToString());
					filePath += ".cmtr.bin";

					if(FilesAndFolders.FileExists(filePath))
					{
						// Loads the trend row by matching CharacteristicValueConfig.CurrentUuid
						// against the trend GUID; a null result skips the rewrite.
						var trendData = databaseInstance.DataLayerService.LoadEntity<NhTrendData>(new List<NhRelationalObject>()
														{
															new NhRelationalObject($"{nameof(NhTrendData.CharacteristicValueConfig)}.{nameof(NhCharacteristicValueConfig.CurrentUuid)}", trendFileGuid),
														});

						if (trendData != null)
						{
							// The row and its config are unproxied before
							// RemoveEntityFromCurrentSession detaches the row, so the binary load
							// and rewrite work on a detached object rather than one the session
							// tracks.
							trendData = new NhDataLayerHelper().InitializeAndUnproxy(trendData);
							trendData.CharacteristicValueConfig = new NhDataLayerHelper().InitializeAndUnproxy(trendData.CharacteristicValueConfig);

							databaseInstance.DataLayerService.RemoveEntityFromCurrentSession(trendData);
							trendData.LoadBinaryFromFile(filePath);

							var trendDataContainer = new NhTrendDataContainer();
							// The file is rewritten only when the container accepts the loaded
							// trend data; otherwise it is left as it was.
							if (trendDataContainer.LoadFromTrendDataType(trendData, true))
							{
								// Every timestamp in the list is removed from this file's
								// container, which is written back to the path it was read from.
								var timestmasps = timesignalsFromTrends.Select(x => x.TimeStamp).ToList();

								trendDataContainer.RemoveTrendDataEntries(timestmasps);
								trendDataContainer.SaveToNhTrendData();

								var trendDataContainerWriter = new NhTrendDataContainerWriter();
								trendDataContainerWriter.WriteBinaryData(trendDataContainer, filePath);
							}
						}
						
						// Called for every existing file, even when no trend row was found or the
						// container was rejected.
						databaseInstance.DataLayerService.RemoveTrendDisplayContainer(characteristicValue.CharacteristicValueBaseUuid);
					}
				}
			}
			catch (Exception ex)
			{
				success = false;
				Console.WriteLine(ex);
			}
			return success;
		}


		/// <summary>
		/// Appends the builder's DeleteSql to the entry for its DeletedEntityType with a ';'
		/// separator, or creates the entry. Example: adding A and then B for one type stores "A;B",
		/// which the callers split on ';' again, so a generated statement must not contain a ';' of
		/// its own.
		/// </summary>
		private void AddDeleteStatement(Dictionary<Type, string> deleteStatements, IDeviceDeleteStatementBuilder deleteStatementBuilder)
		{
			if (deleteStatements.TryGetValue(deleteStatementBuilder.DeletedEntityType, out var existing))
			{
				deleteStatements[deleteStatementBuilder.DeletedEntityType] = $"{existing};{deleteStatementBuilder.DeleteSql()}";
			}
			else
			{
				deleteStatements.Add(deleteStatementBuilder.DeletedEntityType, deleteStatementBuilder.DeleteSql());
			}
		}

		/// <summary>
		/// Runs SelectSql(columnName) with :DeviceBaseUuid bound to device.BaseId, reads every
		/// result as a long, and maps each one to a GUID through the session's GetGuid; no rows
		/// give an empty list.
		/// </summary>
		private List<Guid> GetBinaryDataGuids(NhDevice device, IDeviceDeleteStatementBuilder deleteStatementBuilder, ISmartUtilityDatabaseInstance databaseInstance, string columnName)
		{
			var sqlIdResult = deleteStatementBuilder.SelectSql(columnName);

			var sqlId = databaseInstance.DataLayerService.CurrentSession.CreateSQLQuery(sqlIdResult);
			sqlId.SetParameter("DeviceBaseUuid", device.BaseId);

			return sqlId.List<long>().Select(((ISqLiteSession)databaseInstance.DataLayerService.CurrentSession).GetGuid).ToList();
		}

		/// <summary>
		/// Same joining rule as AddDeleteStatement, for job config builders.
		/// </summary>
		private void AddJobConfigDeleteStatement(Dictionary<Type, string> deleteStatements, IJobConfigDeleteStatementBuilder deleteStatementBuilder)
		{
			if (deleteStatements.TryGetValue(deleteStatementBuilder.DeletedEntityType, out var existing))
			{
				deleteStatements[deleteStatementBuilder.DeletedEntityType] = $"{existing};{deleteStatementBuilder.DeleteSql()}";
			}
			else
			{
				deleteStatements.Add(deleteStatementBuilder.DeletedEntityType, deleteStatementBuilder.DeleteSql());
			}
		}
		
		/// <summary>
		/// Like GetBinaryDataGuids, but :BaseUuid is bound to the session id of the characteristic
		/// value's GUID rather than to a device id.
		/// </summary>
		private List<Guid> GetTrendDataGuidsByCharacteristicValueConfig(VhfCharacteristicValueInfo characteristicValue, 
			ICharacteristicValueConfigDeleteStatementBuilder characteristicValueConfigDeleteStatementBuilder, ISmartUtilityDatabaseInstance databaseInstance, string columnName)
		{
			var sqlIdResult = characteristicValueConfigDeleteStatementBuilder.SelectSql(columnName);

			var sqlId = databaseInstance.DataLayerService.CurrentSession.CreateSQLQuery(sqlIdResult);
			sqlId.SetParameter("BaseUuid", ((ISqLiteSession)databaseInstance.DataLayerService.CurrentSession).GetId((Guid)characteristicValue.CharacteristicValueBaseUuid));

			return sqlId.List<long>().Select(((ISqLiteSession)databaseInstance.DataLayerService.CurrentSession).GetGuid).ToList();
		}

		/// <summary>
		/// With forcedUpdate the builder's UpdateSql(columnName) is stored instead of DeleteSql,
		/// joined in the same way; columnName is read only in that case.
		/// </summary>
		private void AddCharacteristicValueConfigDeleteStatement(Dictionary<Type, string> deleteStatements, ICharacteristicValueConfigDeleteStatementBuilder deleteStatementBuilder, bool forcedUpdate = false, string columnName = "")
		{
			if (deleteStatements.TryGetValue(deleteStatementBuilder.DeletedEntityType, out var existing))
			{
				deleteStatements[deleteStatementBuilder.DeletedEntityType] = $"{existing};{(forcedUpdate ? deleteStatementBuilder.UpdateSql(columnName) : deleteStatementBuilder.DeleteSql())}";
			}
			else
			{
				deleteStatements.Add(deleteStatementBuilder.DeletedEntityType, forcedUpdate ? deleteStatementBuilder.UpdateSql(columnName) : deleteStatementBuilder.DeleteSql());
			}
		}

		/// <summary>
		/// Moves each &lt;data&gt;/data/&lt;characteristic value GUID&gt;/&lt;guid&gt;.cmtr.bin
		/// into &lt;data&gt;/deleted/&lt;characteristic value GUID&gt;, replacing any file of the
		/// same name. The source folder is deleted once GetFiles reports it empty.
		/// </summary>
		private void DeleteBinaryFiles(List<Guid> characteristicValueConfigGuids, VhfCharacteristicValueInfo characteristicValue, ISmartUtilityDatabaseInstance databaseInstance)
		{
			var directory = Path.Combine(Path.Combine(databaseInstance.DataLayerService.GetDataPath(), "data"));
			// The destination is one folder per characteristic value, shared by every file moved
			// in this call.
			var destination = new DirectoryInfo(Path.Combine(databaseInstance.DataLayerService.GetDataPath(), "deleted", characteristicValue.CharacteristicValueBaseUuid.ToString()));

			foreach (var guid in characteristicValueConfigGuids)
			{
				var source = new FileInfo(Path.Combine(directory, characteristicValue.CharacteristicValueBaseUuid.ToString(), guid.ToString()) + ".cmtr.bin");


				FilesAndFolders.MoveFile(source, destination, ReplaceMode.Always);
				if (FilesAndFolders.GetFiles(source.Directory).Length == 0)
				{
					FilesAndFolders.DeleteDirectory(source.Directory?.FullName);
				}
			}
		}
	}
}

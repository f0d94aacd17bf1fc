/*
 * Loads a complete device configuration from an open SQLite database into a ConfigContainer.
 * ReadConfigurations stores the connection, the row-id-to-Guid map and the firmware version in
 * fields, creates the container, and then calls one reader per table in a fixed order. Each reader
 * selects every row of its table, builds an entity, and maps integer ids to Guids through guids.
 * It resolves foreign keys with container.Get against entities added by earlier readers and throws
 * SqLiteReaderException, naming the table and id, when a required reference is missing. Tables
 * that point into themselves defer those links until all their rows are read. Link tables come
 * last and are added under the key -1.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Database.Extensions;
using ElsaFen.LibInternal.Database.SqLite.Container;
using ElsaFen.LibInternal.Database.SqLite.Exceptions;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Database.SqLite.V160.Const;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.Database.SqLite.V160
{
	public partial class ConfigReaderV160
	{
		/// <summary>
		/// Compared with the lowercased manufacturer name in ReadBearingManufacturer, where a match
		/// sets ReadOnly to true. The value must stay lowercase, because it is compared against
		/// ToLower() output.
		/// </summary>
		private const string FagName = "fag";

		/// <summary>
		/// The second name checked alongside FagName. A manufacturer matching either one is loaded
		/// as read-only.
		/// </summary>
		private const string InaName = "ina";

		/// <summary>
		/// Created fresh in each ReadConfigurations call from the caller's Guid-to-id map. Every
		/// reader adds its entities here and looks up entities that earlier readers added.
		/// ReadConfigurations returns it once all readers have run.
		/// </summary>
		private ConfigContainer container;

		/// <summary>
		/// The caller's map from integer row ids to Guids. Its indexer throws KeyNotFoundException
		/// for an id it does not hold. Only ReadBearings catches that exception; in every other
		/// reader an unknown CURRENT_UUID, BASE_UUID or unit id ends the whole load.
		/// </summary>
		private Dictionary<long, Guid> guids;

		/// <summary>
		/// The caller's connection, used as given and never opened or closed here. It must already
		/// be open when ReadConfigurations is called, because every reader runs ExecuteReader on it
		/// straight away.
		/// </summary>
		private SQLiteConnection connection;

		/// <summary>
		/// The firmware version passed to ReadConfigurations. It is copied onto every job config,
		/// measurement config and characteristic value config as it is built.
		/// </summary>
		private string version;

		/// <summary>
		/// A single stopwatch shared by StartTime and StopTime, so only one reader can be timed at
		/// a time. ReadConfigurations replaces it on each call.
		/// </summary>
		private Stopwatch watch;

		/// <summary>
		/// Set only when ServiceAggregator holds an IMessageLogger. While it is null, every log
		/// call is skipped through ?. and reading still works. A logger set by an earlier call
		/// stays if a later call finds none.
		/// </summary>
		private IMessageLogger logger;

		/// <summary>
		/// Returns the filled container. The order of the calls below is a contract: each reader
		/// resolves references only to entity types that earlier readers loaded, so moving a call
		/// ahead of the table it depends on makes container.Get return null and raises
		/// SqLiteReaderException. The two id lists are accepted here but are not read by the
		/// readers.
		/// </summary>
		public ConfigContainer ReadConfigurations(SQLiteConnection con, Dictionary<Guid, long> guidId, Dictionary<long, Guid> idGuid, List<long> characValueConfIds, List<long> measurementConfIds, string firmwareVersion)
		{
			watch = new Stopwatch();
			// The logger is optional. Without a registered IMessageLogger, the timing and warning
			// messages are simply not written.
			if (ServiceAggregator.Contains<IMessageLogger>())
			{
				logger = ServiceAggregator.Get<IMessageLogger>();
			}
			connection = con;
			guids = idGuid;
			version = firmwareVersion;
			// The container gets the Guid-to-id map, while guids keeps the reverse map for the
			// readers' lookups.
			container = new ConfigContainer(guidId);
			// Manufacturers must be loaded before bearings, because ReadBearings looks each
			// bearing's MANUFACTURER up in the container.
			ReadBearingManufacturer();
			ReadBearings();
			// Templates are needed by the template maps, by machines and by characteristic value
			// configs, so they are read this early.
			ReadTemplates();
			ReadTemplateTemplateMaps();
			// Structures come before machines and devices, because both can reference a structure.
			ReadStructure();
			ReadMachine();
			// Device types must precede devices and filter configs, since both require their
			// DEVICE_TYPE to resolve.
			ReadDeviceTypes();
			ReadDevices();
			// Filter configs come after device types and before channel types, whose
			// DEFAULT_FILTER points at them.
			ReadFilterConfig();
			// Modules need devices, and channels need both modules and channel types, hence
			// devices, then modules and channel types, then channels.
			ReadModules();
			ReadChannelType();
			ReadChannels();
			ReadRemoteSettings();
			// External devices are read before characteristic value configs and before external
			// outputs and sources, which reference them.
			ReadExternalDevices();
			// Characteristic value configs need machines, devices, bearings and templates. Job
			// configs, external outputs and output configs then point back at them.
			ReadCharacValueConfigs();
			ReadMeasuringPoints();
			ReadJobConfig();
			// Sensors are loaded just before input configs, which resolve both a sensor and a
			// channel.
			ReadSensors();
			ReadInputConfig();
			ReadOutputConfig();
			// External outputs and sources both resolve an external device loaded at
			// ReadExternalDevices above.
			ReadExternalOutputs();
			ReadExternalSources();
			ReadLogicalInputChannelTypes();
			// Logical input channels resolve their type, external source and input config, so all
			// three readers run first.
			ReadLogicalInputChannels();
			// Measurement configs need logical input channels, filter configs, job configs and
			// measuring points, all of which are loaded above.
			ReadMeasurementConfig();
			// Triggers and validators each reference a measurement config, so they follow
			// ReadMeasurementConfig.
			ReadTrigger();
			ReadValidator();
			// The link-table readers run after every entity type they join has been added.
			ReadCharacValueConfigCharacValueConfig();
			ReadCharacValueConfigMeasurementConfig();
			ReadJobConfigTrigger();
			ReadJobConfigValidator();
			ReadTemplateCharacValueConfig();
			ReadVersionInfo();
			// Users are read last, because each one is attached to the device that
			// container.GetDevice returns.
			ReadUser();
			return container;
		}

		/// <summary>
		/// Reads the template-to-template link rows and joins a parent and a child template by
		/// their row ids. It must run after ReadTemplates. ACTIVE counts as true only when it holds
		/// 1, so 0, 2 or any other value gives false.
		/// </summary>
		private void ReadTemplateTemplateMaps()
		{
			int count = 0;
			StartTime("ReadTemplateTemplateMaps");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBLC_TEMPLATE_TEMPLATE")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					// VARIABLE_NAME and DETAILS are cast straight to string, so a NULL in either
					// column throws InvalidCastException and stops the whole load.
					NhTemplateTemplateMap nhTemplateTemplateMap = new NhTemplateTemplateMap
					{
						ParentTemplate = container.Get<NhTemplate>(sQLiteDataReader["PARENT"]),
						ChildTemplate = container.Get<NhTemplate>(sQLiteDataReader["CHILD"]),
						Active = (long)sQLiteDataReader["ACTIVE"] == 1,
						VariableName = (string)sQLiteDataReader["VARIABLE_NAME"],
						TemplateTemplateDetailsObject = new NhTemplateTemplateMapDetails()
					};
					nhTemplateTemplateMap.TemplateTemplateDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					// Link rows have no own id that other tables reference, so they are added
					// under -1 rather than a row id.
					container.Add(-1L, nhTemplateTemplateMap);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadTemplateTemplateMaps", count);
			}
		}

		/// <summary>
		/// Builds one template per TBL_TEMPLATE row. CURRENT_UUID and BASE_UUID must both be
		/// present in guids. The user columns go through Uuid, which lets NULL through as a null
		/// Guid.
		/// </summary>
		private void ReadTemplates()
		{
			int count = 0;
			StartTime("ReadTemplates");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_TEMPLATE")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhTemplate nhTemplate = new NhTemplate
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1)
					};
					// The `is string` pattern skips DBNull, so a NULL DESCRIPTION, DETAILS or NAME
					// leaves the property at its default and throws nothing. A NULL DETAILS leaves
					// TemplateDetailsObject unset.
					if (sQLiteDataReader["DESCRIPTION"] is string value)
					{
						nhTemplate.Description = value;
					}
					if (sQLiteDataReader["DETAILS"] is string xml)
					{
						nhTemplate.TemplateDetailsObject = new NhTemplateDetails();
						nhTemplate.TemplateDetailsObject.FromXml(xml);
					}
					if (sQLiteDataReader["NAME"] is string name)
					{
						nhTemplate.Name = name;
					}
					// Keyed by the integer CURRENT_UUID, the same value that TEMPLATE columns in
					// other tables hold, which is why later readers can find the template from
					// those columns.
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhTemplate);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadTemplates", count);
			}
		}

		/// <summary>
		/// Builds machines and links each to its structure, template and parent machine. The
		/// structure and template must already be loaded, while the parent is another row of this
		/// same table and may come later. Any reference that stays unresolved throws
		/// SqLiteReaderException naming its table and id.
		/// </summary>
		private void ReadMachine()
		{
			int count = 0;
			StartTime("ReadMachine");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection);
			List<KeyValuePair<long, NhMachine>> pendingParents = new List<KeyValuePair<long, NhMachine>>();
			sQLiteCommand.CommandText = string.Format("SELECT * FROM {0}", "TBL_MACHINE");
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhMachine nhMachine = new NhMachine
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						ReadOnly = ((long)sQLiteDataReader["READ_ONLY"] == 1)
					};
					// STRUCTURE is optional, but a non-NULL id must match a loaded structure or
					// the load fails.
					if (!(sQLiteDataReader["STRUCTURE"] is DBNull))
					{
						NhStructure nhStructure = container.Get<NhStructure>(sQLiteDataReader["STRUCTURE"]);
						if (nhStructure != null)
						{
							nhMachine.Structure = nhStructure;
						}
						else
						{
							string table = "TBL_STRUCTURE";
							long dbId = (long)sQLiteDataReader["STRUCTURE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					// The parent lookup uses the PARENT_UUID column, while structures and devices
					// use PARENT.
					if (!(sQLiteDataReader["PARENT_UUID"] is DBNull))
					{
						NhMachine parent = container.Get<NhMachine>(sQLiteDataReader["PARENT_UUID"]);
						if (parent != null)
						{
							nhMachine.Parent = parent;
						}
						else
						{
							// The parent machine may come later in the table, so the child is
							// remembered by the parent's id. Several children may wait for the
							// same unresolved parent.
							pendingParents.Add(new KeyValuePair<long, NhMachine>((long)sQLiteDataReader["PARENT_UUID"], nhMachine));
						}
					}
					// NAME is required: a NULL throws InvalidCastException on the cast.
					nhMachine.Name = (string)sQLiteDataReader["NAME"];
					if (!(sQLiteDataReader["DETAILS"] is DBNull))
					{
						nhMachine.MachineDetailsObject = new NhMachineDetails();
						nhMachine.MachineDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					}
					if (!(sQLiteDataReader["TEMPLATE"] is DBNull))
					{
						NhTemplate nhTemplate = container.Get<NhTemplate>(sQLiteDataReader["TEMPLATE"]);
						if (nhTemplate != null)
						{
							nhMachine.Template = nhTemplate;
						}
						else
						{
							string table = "TBL_TEMPLATE";
							long dbId = (long)sQLiteDataReader["TEMPLATE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					// Keyed by the row's first column by index rather than by the CURRENT_UUID
					// name, so the order of the columns in TBL_MACHINE decides which value the
					// machine is found under.
					container.Add((long)sQLiteDataReader[0], nhMachine);
					count++;
				}
				// Runs after every row has been added. For example, with child row 5 read before
				// its parent row 9, child 5 is queued under key 9, row 9 is added later, and the
				// lookup here sets the parent. A key that never appeared as a machine throws.
				foreach (KeyValuePair<long, NhMachine> item in pendingParents)
				{
					NhMachine parent = container.Get<NhMachine>(item.Key);
					if (parent != null)
					{
						item.Value.Parent = parent;
					}
					else
					{
						string table = "TBL_MACHINE";
						long dbId = item.Key;
						throw new SqLiteReaderException(table, dbId);
					}
				}
				// The list is local to this call, so clearing it only drops references early; the
				// next call builds a new list.
				pendingParents.Clear();
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadMachine", count);
			}
		}

		/// <summary>
		/// Builds the structure tree. Parents found among already-read rows are linked at once, and
		/// the others are linked after the loop, as in ReadMachine. NAME is required, and DETAILS,
		/// when present, is parsed into StructureDetailsObject.
		/// </summary>
		private void ReadStructure()
		{
			int count = 0;
			StartTime("ReadStructure");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection);
			List<KeyValuePair<long, NhStructure>> pendingParents = new List<KeyValuePair<long, NhStructure>>();
			sQLiteCommand.CommandText = string.Format("SELECT * FROM {0}", "TBL_STRUCTURE");
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhStructure nhStructure = new NhStructure
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						ReadOnly = ((long)sQLiteDataReader["READ_ONLY"] == 1),
						Name = (string)sQLiteDataReader["NAME"]
					};
					if (!(sQLiteDataReader["PARENT"] is DBNull))
					{
						NhStructure parent = container.Get<NhStructure>(sQLiteDataReader["PARENT"]);
						if (parent != null)
						{
							nhStructure.Parent = parent;
						}
						else
						{
							// A structure may refer to a parent later in the table. Deferral
							// allows several pending children per missing parent id.
							pendingParents.Add(new KeyValuePair<long, NhStructure>((long)sQLiteDataReader["PARENT"], nhStructure));
						}
					}
					if (!(sQLiteDataReader["DETAILS"] is DBNull))
					{
						nhStructure.StructureDetailsObject = new NhStructureDetails();
						nhStructure.StructureDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					}
					// Added under the integer CURRENT_UUID, which is what the deferred loop below
					// and the STRUCTURE columns of machines and devices look up.
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhStructure);
					count++;
				}
				// An id still missing after all rows are read means the parent is not in this
				// table, and the first such id throws.
				foreach (KeyValuePair<long, NhStructure> item in pendingParents)
				{
					NhStructure parent = container.Get<NhStructure>(item.Key);
					if (parent != null)
					{
						item.Value.Parent = parent;
						continue;
					}
					string table = "TBL_STRUCTURE";
					long dbId = item.Key;
					throw new SqLiteReaderException(table, dbId);
				}
				pendingParents.Clear();
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadStructure", count);
			}
		}

		/// <summary>
		/// Reads bearings, each tied to a manufacturer loaded by ReadBearingManufacturer. Unlike
		/// every other reader, a row that raises KeyNotFoundException is skipped instead of ending
		/// the load.
		/// </summary>
		private void ReadBearings()
		{
			int count = 0;
			StartTime("ReadBearings");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_BEARING_CACHE")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					// The per-row try covers the whole construction. A KeyNotFoundException from
					// any lookup, such as a CURRENT_UUID, BASE_UUID or user id missing from guids,
					// drops just that row: it is neither added nor counted. Other exceptions still
					// propagate. For example, a frequency column holding an integer value fails
					// the cast to double with InvalidCastException, which is not caught.
					try
					{
						NhBearing nhBearing = new NhBearing
						{
							CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
							BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
							CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
							CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
							ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
							ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
							Name = (string)sQLiteDataReader["NAME"],
							Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
							BearingManufacturer = container.Get<NhBearingManufacturer>(sQLiteDataReader["MANUFACTURER"]),
							InnerRaceFrequency = (double)sQLiteDataReader["INNER_RACE_FREQUENCY"],
							OuterRaceFrequency = (double)sQLiteDataReader["OUTER_RACE_FRQUENCY"],
							BallSpinFrequency = (double)sQLiteDataReader["BALL_SPIN_FREQUENCY"],
							FundamentalTrainFrequency = (double)sQLiteDataReader["FUNDAMENTAL_TRAIN_FREQUENCY"]
						};
						// COMMENT is the only optional text column here; NAME is cast without a
						// check.
						if (!(sQLiteDataReader["COMMENT"] is DBNull))
						{
							nhBearing.Comment = (string)sQLiteDataReader["COMMENT"];
						}
						nhBearing.ReadOnly = ((long)sQLiteDataReader["READ_ONLY"] == 1);
						container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhBearing);
						count++;
					}
					catch (KeyNotFoundException)
					{
					}
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadBearings", count);
			}
		}

		/// <summary>
		/// Reads the manufacturers through SqlHelper.GetSimpleSelectCommand inside a using block,
		/// so the command is disposed even on failure. Only CURRENT_UUID is mapped, and no BaseUuid
		/// is set. StopTime runs only when the loop finishes without an exception.
		/// </summary>
		private void ReadBearingManufacturer()
		{
			int count = 0;
			StartTime("ReadBearingManufacturer");
			using (SQLiteCommand sQLiteCommand = SqlHelper.GetSimpleSelectCommand(connection, "TBL_BEARING_MANUFACTURER"))
			{
				SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
				while (sQLiteDataReader.Read())
				{
					NhBearingManufacturer nhBearingManufacturer = new NhBearingManufacturer
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						CreateDate = UtcTime(sQLiteDataReader["CREATE_DATE"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						ChangeDate = UtcTime(sQLiteDataReader["CHANGE_DATE"]),
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1)
					};
					// A NULL NAME leaves both Name and ReadOnly at their defaults.
					if (!(sQLiteDataReader["NAME"] is DBNull))
					{
						nhBearingManufacturer.Name = (string)sQLiteDataReader["NAME"];
						// The comparison lowercases the stored name, so a stored name differing
						// from a constant only in letter case still matches. One with extra spaces
						// does not, because nothing is trimmed.
						if (nhBearingManufacturer.Name.ToLower() == FagName || nhBearingManufacturer.Name.ToLower() == InaName)
						{
							nhBearingManufacturer.ReadOnly = true;
						}
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhBearingManufacturer);
					count++;
				}
			}
			StopTime("ReadBearingManufacturer", count);
		}

		/// <summary>
		/// Builds devices with their structure, type and parent device. DETAILS, SERIAL_NUMBER and
		/// NAME are cast without NULL checks, so each must hold text. Parent links to rows read
		/// later are patched after the loop, as in ReadMachine.
		/// </summary>
		private void ReadDevices()
		{
			int count = 0;
			StartTime("ReadDevices");
			List<KeyValuePair<long, NhDevice>> pendingParents = new List<KeyValuePair<long, NhDevice>>();
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_DEVICE")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhDevice nhDevice = new NhDevice
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						ReadOnly = ((long)sQLiteDataReader["READ_ONLY"] == 1),
						SerialNumber = (string)sQLiteDataReader["SERIAL_NUMBER"],
						Name = (string)sQLiteDataReader["NAME"],
						DeviceDetailsObject = new NhDeviceDetails()
					};
					// DETAILS is cast directly, so a device row with a NULL DETAILS fails the
					// whole load.
					nhDevice.DeviceDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					if (!(sQLiteDataReader["PARENT"] is DBNull))
					{
						NhDevice parent = container.Get<NhDevice>(sQLiteDataReader["PARENT"]);
						if (parent != null)
						{
							nhDevice.Parent = parent;
						}
						else
						{
							// Deferred like machines and structures. Several pending children are
							// allowed per unresolved parent id.
							pendingParents.Add(new KeyValuePair<long, NhDevice>((long)sQLiteDataReader["PARENT"], nhDevice));
						}
					}
					if (!(sQLiteDataReader["STRUCTURE"] is DBNull))
					{
						NhStructure nhStructure = container.Get<NhStructure>(sQLiteDataReader["STRUCTURE"]);
						if (nhStructure != null)
						{
							nhDevice.Structure = nhStructure;
						}
						else
						{
							string table = "TBL_STRUCTURE";
							long dbId = (long)sQLiteDataReader["STRUCTURE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					// DEVICE_TYPE is read without a NULL check, so every device must reference a
					// loaded device type. A failed lookup throws naming TBL_DEVICE_TYPE.
					NhDeviceType nhDeviceType = container.Get<NhDeviceType>(sQLiteDataReader["DEVICE_TYPE"]);
					if (nhDeviceType != null)
					{
						nhDevice.DeviceType = nhDeviceType;
					}
					else
					{
						string table = "TBL_DEVICE_TYPE";
						long dbId = (long)sQLiteDataReader["DEVICE_TYPE"];
						throw new SqLiteReaderException(table, dbId);
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhDevice);
					count++;
				}
				// The same post-loop resolution as for machines. The first parent id that is still
				// missing throws.
				foreach (KeyValuePair<long, NhDevice> item in pendingParents)
				{
					NhDevice parent = container.Get<NhDevice>(item.Key);
					if (parent != null)
					{
						item.Value.Parent = parent;
						continue;
					}
					string table = "TBL_DEVICE";
					long dbId = item.Key;
					throw new SqLiteReaderException(table, dbId);
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadDevices", count);
			}
		}

		/// <summary>
		/// Builds channels. Each must resolve both its channel type and its module, and either
		/// lookup failing throws. CHANNEL_DEVICE is the only optional column.
		/// </summary>
		private void ReadChannels()
		{
			int count = 0;
			StartTime("ReadChannels");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_CHANNEL")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhChannel nhChannel = new NhChannel
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						Name = (string)sQLiteDataReader["NAME"]
					};
					if (!(sQLiteDataReader["CHANNEL_DEVICE"] is DBNull))
					{
						nhChannel.ChannelDevice = (string)sQLiteDataReader["CHANNEL_DEVICE"];
					}
					// Convert.ToInt32 throws OverflowException for a TYPE_INDEX outside the int
					// range, for example 3000000000, rather than wrapping.
					nhChannel.TypeIndex = Convert.ToInt32((long)sQLiteDataReader["TYPE_INDEX"]);
					NhChannelType nhChannelType = container.Get<NhChannelType>(sQLiteDataReader["CHANNEL_TYPE"]);
					if (nhChannelType != null)
					{
						nhChannel.ChannelType = nhChannelType;
					}
					else
					{
						string table = "TBL_CHANNEL_TYPE";
						long dbId = (long)sQLiteDataReader["CHANNEL_TYPE"];
						throw new SqLiteReaderException(table, dbId);
					}
					// MODULE has no NULL check, so every channel must belong to a module that
					// ReadModules has already loaded.
					NhModule nhModule = container.Get<NhModule>(sQLiteDataReader["MODULE"]);
					if (nhModule != null)
					{
						nhChannel.Module = nhModule;
					}
					else
					{
						string table = "TBL_MODULE";
						long dbId = (long)sQLiteDataReader["MODULE"];
						throw new SqLiteReaderException(table, dbId);
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhChannel);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadChannels", count);
			}
		}

		/// <summary>
		/// Builds channel types from their details XML and three flag columns. DEFAULT_FILTER, when
		/// set, must match a filter config loaded earlier.
		/// </summary>
		private void ReadChannelType()
		{
			int count = 0;
			StartTime("ReadChannelType");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_CHANNEL_TYPE")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhChannelType nhChannelType = new NhChannelType
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						Name = (string)sQLiteDataReader["NAME"],
						ChannelTypeDetailsObject = new NhChannelTypeDetails()
					};
					nhChannelType.ChannelTypeDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					// Each flag is true only for the value 1. IS_DIGITAL, IS_INPUT and PERMANENT
					// must be non-NULL integers, or the cast throws.
					nhChannelType.IsDigital = ((long)sQLiteDataReader["IS_DIGITAL"] == 1);
					nhChannelType.IsInput = ((long)sQLiteDataReader["IS_INPUT"] == 1);
					nhChannelType.IsPermanent = ((long)sQLiteDataReader["PERMANENT"] == 1);
					// A NULL DEFAULT_FILTER leaves FilterConfig unset, while an id with no loaded
					// filter config throws.
					if (!(sQLiteDataReader["DEFAULT_FILTER"] is DBNull))
					{
						NhFilterConfig nhFilterConfig = container.Get<NhFilterConfig>(sQLiteDataReader["DEFAULT_FILTER"]);
						if (nhFilterConfig != null)
						{
							nhChannelType.FilterConfig = nhFilterConfig;
						}
						else
						{
							string table = "TBL_FILTER_CONFIG";
							long dbId = (long)sQLiteDataReader["DEFAULT_FILTER"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhChannelType);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadChannelType", count);
			}
		}

		/// <summary>
		/// Builds modules, each attached to a device from ReadDevices. DEVICE is mandatory, and an
		/// unknown id throws naming TBL_DEVICE.
		/// </summary>
		private void ReadModules()
		{
			int count = 0;
			StartTime("ReadModules");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_MODULE")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					// ATTACHED and REMOVEABLE become true only for 1. NAME must be non-NULL text.
					NhModule nhModule = new NhModule
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						Name = (string)sQLiteDataReader["NAME"],
						Attached = ((long)sQLiteDataReader["ATTACHED"] == 1),
						Removable = ((long)sQLiteDataReader["REMOVEABLE"] == 1)
					};
					NhDevice nhDevice = container.Get<NhDevice>(sQLiteDataReader["DEVICE"]);
					if (nhDevice != null)
					{
						nhModule.Device = nhDevice;
					}
					else
					{
						string table = "TBL_DEVICE";
						long dbId = (long)sQLiteDataReader["DEVICE"];
						throw new SqLiteReaderException(table, dbId);
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhModule);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadModules", count);
			}
		}

		/// <summary>
		/// Builds filter configs from NAME and DETAILS and ties each one to a device type. Only
		/// CreateDate is taken from the row's timestamps; no change date or users are set.
		/// </summary>
		private void ReadFilterConfig()
		{
			int count = 0;
			StartTime("ReadFilterConfig");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_FILTER_CONFIG")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhFilterConfig nhFilterConfig = new NhFilterConfig
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						Name = (string)sQLiteDataReader["NAME"],
						FilterDetailsObject = new NhFilterDetails()
					};
					nhFilterConfig.FilterDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					nhFilterConfig.CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]);
					// DEVICE_TYPE is required, so a filter config without a loaded device type
					// aborts the load.
					NhDeviceType nhDeviceType = container.Get<NhDeviceType>(sQLiteDataReader["DEVICE_TYPE"]);
					if (nhDeviceType != null)
					{
						nhFilterConfig.DeviceType = nhDeviceType;
					}
					else
					{
						string table = "TBL_DEVICE_TYPE";
						long dbId = (long)sQLiteDataReader["DEVICE_TYPE"];
						throw new SqLiteReaderException(table, dbId);
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhFilterConfig);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadFilterConfig", count);
			}
		}

		/// <summary>
		/// Builds device types from NAME and the DETAILS XML, with no references to other tables.
		/// Device types are looked up by devices and filter configs.
		/// </summary>
		private void ReadDeviceTypes()
		{
			int count = 0;
			StartTime("ReadDeviceTypes");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_DEVICE_TYPE")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhDeviceType nhDeviceType = new NhDeviceType
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						Name = (string)sQLiteDataReader["NAME"],
						DeviceTypeDetailsObject = new NhDeviceTypeDetails()
					};
					nhDeviceType.DeviceTypeDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					// Keyed by the first column by index, as in ReadMachine, so that column's
					// value must equal the id that DEVICE_TYPE columns elsewhere store.
					container.Add((long)sQLiteDataReader[0], nhDeviceType);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadDeviceTypes", count);
			}
		}

		/// <summary>
		/// Builds logical input channels with their scale, optional offset and three optional
		/// references. Unit holds only the Guid mapped from DISPLAY_UNIT, not a unit entity. SCALE
		/// must be stored as a REAL, since the cast to double rejects an integer value.
		/// </summary>
		private void ReadLogicalInputChannels()
		{
			int count = 0;
			StartTime("ReadLogicalInputChannels");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_LOGICAL_INPUT_CHANNEL")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhLogicalInputChannel nhLogicalInputChannel = new NhLogicalInputChannel
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						Name = (string)sQLiteDataReader["NAME"],
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						Unit = guids[(long)sQLiteDataReader["DISPLAY_UNIT"]],
						Scale = (double)sQLiteDataReader["SCALE"]
					};
					// The OFFSET column is read only when the table has it. Without it, Offset
					// keeps its default and no error occurs.
					if (ColumnExists(sQLiteDataReader, "OFFSET"))
					{
						nhLogicalInputChannel.Offset = (double)sQLiteDataReader["OFFSET"];
					}
					// Each of the three references below is optional, but a non-NULL id must
					// resolve to an entity already in the container or the load stops.
					if (!(sQLiteDataReader["EXTERNAL_SOURCE"] is DBNull))
					{
						NhExternalSource nhExternalSource = container.Get<NhExternalSource>((long)sQLiteDataReader["EXTERNAL_SOURCE"]);
						if (nhExternalSource != null)
						{
							nhLogicalInputChannel.ExternalSource = nhExternalSource;
						}
						else
						{
							string table = "TBL_EXTERNAL_SOURCE";
							long dbId = (long)sQLiteDataReader["EXTERNAL_SOURCE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["INPUT_CONFIG"] is DBNull))
					{
						NhInputConfig nhInputConfig = container.Get<NhInputConfig>(sQLiteDataReader["INPUT_CONFIG"]);
						if (nhInputConfig != null)
						{
							nhLogicalInputChannel.InputConfig = nhInputConfig;
						}
						else
						{
							string table = "TBL_INPUT_CONFIG";
							long dbId = (long)sQLiteDataReader["INPUT_CONFIG"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["LOGICAL_INPUT_CHANNEL_TYPE"] is DBNull))
					{
						NhLogicalInputChannelType nhLogicalInputChannelType = container.Get<NhLogicalInputChannelType>(sQLiteDataReader["LOGICAL_INPUT_CHANNEL_TYPE"]);
						if (nhLogicalInputChannelType != null)
						{
							nhLogicalInputChannel.LogicalInputChannelType = nhLogicalInputChannelType;
						}
						else
						{
							string table = "TBL_LOGICAL_INPUT_CHANNEL_TYPE";
							long dbId = (long)sQLiteDataReader["LOGICAL_INPUT_CHANNEL_TYPE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhLogicalInputChannel);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadLogicalInputChannels", count);
			}
		}

		/// <summary>
		/// Builds sensors. DETAILS is optional, while NAME and READ_ONLY must be non-NULL. BaseUuid
		/// is not set for sensors.
		/// </summary>
		private void ReadSensors()
		{
			int count = 0;
			StartTime("ReadSensors");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_SENSOR")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhSensor nhSensor = new NhSensor
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"])
					};
					// A NULL DETAILS leaves SensorDetailsObject null rather than holding an empty
					// details object.
					if (!(sQLiteDataReader["DETAILS"] is DBNull))
					{
						nhSensor.SensorDetailsObject = new NhSensorDetails();
						nhSensor.SensorDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					}
					nhSensor.Name = (string)sQLiteDataReader["NAME"];
					nhSensor.ReadOnly = ((long)sQLiteDataReader["READ_ONLY"] == 1);
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhSensor);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadSensors", count);
			}
		}

		/// <summary>
		/// Builds logical input channel types from their plain columns, with no references, ahead
		/// of ReadLogicalInputChannels.
		/// </summary>
		private void ReadLogicalInputChannelTypes()
		{
			int count = 0;
			StartTime("ReadLogicalInputChannelTypes");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_LOGICAL_INPUT_CHANNEL_TYPE")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhLogicalInputChannelType nhLogicalInputChannelType = new NhLogicalInputChannelType
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						Name = (string)sQLiteDataReader["NAME"],
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						ReadOnly = ((long)sQLiteDataReader["READ_ONLY"] == 1)
					};
					NhLogicalInputChannelType value = nhLogicalInputChannelType;
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], value);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadLogicalInputChannelTypes", count);
			}
		}

		/// <summary>
		/// Builds measuring points from their plain columns, with no references. Measurement
		/// configs look them up later through MEASURING_POINT.
		/// </summary>
		private void ReadMeasuringPoints()
		{
			int count = 0;
			StartTime("ReadMeasuringPoints");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_MEASURING_POINT")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhMeasuringPoint nhMeasuringPoint = new NhMeasuringPoint
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						Name = (string)sQLiteDataReader["NAME"],
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"])
					};
					NhMeasuringPoint value = nhMeasuringPoint;
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], value);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadMeasuringPoints", count);
			}
		}

		/// <summary>
		/// Builds job configs. Both columns for the job type are optional, and device and parent
		/// characteristic value are optional references. ReadOnly, Enabled and FirmwareVersion are
		/// set by this code rather than read from the row.
		/// </summary>
		private void ReadJobConfig()
		{
			int count = 0;
			StartTime("ReadJobConfig");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_JOB_CONFIG")
			};
			SQLiteDataReader reader = sQLiteCommand.ExecuteReader();
			DataReaderExtensions.ReadRows(reader);
			try
			{
				while (reader.Read())
				{
					NhJobConfig nhJobConfig = new NhJobConfig
					{
						CurrentUuid = guids[(long)reader["CURRENT_UUID"]],
						BaseUuid = guids[(long)reader["BASE_UUID"]],
						Active = ((long)reader["ACTIVE"] == 1),
						Name = (string)reader["NAME"],
						CreateDate = UtcTime((long)reader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)reader["CHANGE_DATE"]),
						CreateUser = Uuid(reader["CREATE_USER"]),
						ChangeUser = Uuid(reader["CHANGE_USER"]),
						JobConfigDetailsObject = new NhJobConfigDetails()
					};
					// HasColumn guards tables that lack the column. If both JOB_TYPE and
					// IS_TRIGGER_VALIDATOR_JOB are present and non-NULL, the second assignment
					// wins: JOB_TYPE 2 with IS_TRIGGER_VALIDATOR_JOB 1 leaves JobType at 1.
					if (DataReaderExtensions.HasColumn(reader, "JOB_TYPE") && !(reader["JOB_TYPE"] is DBNull))
					{
						// The (int)(long) cast is unchecked by default, so a value outside the int
						// range wraps rather than throwing.
						nhJobConfig.JobType = (int)(long)reader["JOB_TYPE"];
					}
					if (DataReaderExtensions.HasColumn(reader, "IS_TRIGGER_VALIDATOR_JOB") && !(reader["IS_TRIGGER_VALIDATOR_JOB"] is DBNull))
					{
						nhJobConfig.JobType = (int)(long)reader["IS_TRIGGER_VALIDATOR_JOB"];
					}
					nhJobConfig.JobConfigDetailsObject.FromXml((string)reader["DETAILS"]);
					// Every loaded job config starts as not read-only and not enabled, whatever
					// the database holds, and carries the caller's firmware version.
					nhJobConfig.ReadOnly = false;
					nhJobConfig.Enabled = false;
					nhJobConfig.FirmwareVersion = version;
					if (!(reader["DEVICE"] is DBNull))
					{
						NhDevice nhDevice = container.Get<NhDevice>(reader["DEVICE"]);
						if (nhDevice != null)
						{
							nhJobConfig.Device = nhDevice;
						}
						else
						{
							string table = "TBL_DEVICE";
							long dbId = (long)reader["DEVICE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					// The parent characteristic value must already be loaded, which is why
					// ReadCharacValueConfigs runs before this reader.
					if (!(reader["PARENT_CHARACTERISTIC_VALUE"] is DBNull))
					{
						NhCharacteristicValueConfig nhCharacteristicValueConfig = container.Get<NhCharacteristicValueConfig>(reader["PARENT_CHARACTERISTIC_VALUE"]);
						if (nhCharacteristicValueConfig != null)
						{
							nhJobConfig.ParentCharacteristicValue = nhCharacteristicValueConfig;
						}
						else
						{
							string table = "TBL_CHARACTERISTIC_VALUE_CONFIG";
							long dbId = (long)reader["PARENT_CHARACTERISTIC_VALUE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add((long)reader["CURRENT_UUID"], nhJobConfig);
					count++;
				}
			}
			finally
			{
				reader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadJobConfig", count);
			}
		}

		/// <summary>
		/// Builds measurement configs with their unit, details and up to five optional references.
		/// Each reference, when non-NULL, must resolve or the load stops with that table's name.
		/// </summary>
		private void ReadMeasurementConfig()
		{
			int count = 0;
			StartTime("ReadMeasurementConfig");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_MEASUREMENT_CONFIG")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhMeasurementConfig nhMeasurementConfig = new NhMeasurementConfig
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						Name = (string)sQLiteDataReader["NAME"],
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"])
					};
					// A NULL DEMODULATION leaves the property at its default, and otherwise only 1
					// gives true.
					if (!(sQLiteDataReader["DEMODULATION"] is DBNull))
					{
						nhMeasurementConfig.Demodulation = (long)sQLiteDataReader["DEMODULATION"] == 1;
					}
					nhMeasurementConfig.MeasurementConfigDetailsObject = new NhMeasurementConfigDetails();
					nhMeasurementConfig.MeasurementConfigDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					nhMeasurementConfig.FirmwareVersion = version;
					// UNIT is mandatory: a NULL fails the cast, and an id missing from guids
					// throws KeyNotFoundException.
					nhMeasurementConfig.Unit = guids[(long)sQLiteDataReader["UNIT"]];
					if (!(sQLiteDataReader["LOGICAL_INPUT_CHANNEL"] is DBNull))
					{
						NhLogicalInputChannel nhLogicalInputChannel = container.Get<NhLogicalInputChannel>(sQLiteDataReader["LOGICAL_INPUT_CHANNEL"]);
						if (nhLogicalInputChannel != null)
						{
							nhMeasurementConfig.LogicalInputChannel = nhLogicalInputChannel;
						}
						else
						{
							string table = "TBL_LOGICAL_INPUT_CHANNEL";
							long dbId = (long)sQLiteDataReader["LOGICAL_INPUT_CHANNEL"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					// Input and output filters both point into TBL_FILTER_CONFIG and may name the
					// same filter config.
					if (!(sQLiteDataReader["INPUT_FILTER"] is DBNull))
					{
						NhFilterConfig nhFilterConfig = container.Get<NhFilterConfig>(sQLiteDataReader["INPUT_FILTER"]);
						if (nhFilterConfig != null)
						{
							nhMeasurementConfig.FilterConfigInput = nhFilterConfig;
						}
						else
						{
							string table = "TBL_FILTER_CONFIG";
							long dbId = (long)sQLiteDataReader["INPUT_FILTER"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["OUTPUT_FILTER"] is DBNull))
					{
						NhFilterConfig outputFilter = container.Get<NhFilterConfig>(sQLiteDataReader["OUTPUT_FILTER"]);
						if (outputFilter != null)
						{
							nhMeasurementConfig.FilterConfigOutput = outputFilter;
						}
						else
						{
							string table = "TBL_FILTER_CONFIG";
							long dbId = (long)sQLiteDataReader["OUTPUT_FILTER"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["JOB_CONFIG"] is DBNull))
					{
						NhJobConfig nhJobConfig = container.Get<NhJobConfig>(sQLiteDataReader["JOB_CONFIG"]);
						if (nhJobConfig != null)
						{
							nhMeasurementConfig.JobConfig = nhJobConfig;
						}
						else
						{
							string table = "TBL_JOB_CONFIG";
							long dbId = (long)sQLiteDataReader["JOB_CONFIG"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["MEASURING_POINT"] is DBNull))
					{
						NhMeasuringPoint nhMeasuringPoint = container.Get<NhMeasuringPoint>(sQLiteDataReader["MEASURING_POINT"]);
						if (nhMeasuringPoint != null)
						{
							nhMeasurementConfig.MeasuringPoint = nhMeasuringPoint;
						}
						else
						{
							string table = "TBL_MEASURING_POINT";
							long dbId = (long)sQLiteDataReader["MEASURING_POINT"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhMeasurementConfig);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadMeasurementConfig", count);
			}
		}

		/// <summary>
		/// Builds external sources, each with a unit stub and an optional external device. A source
		/// pointing at an external device that ReadExternalDevices skipped finds null and throws.
		/// </summary>
		private void ReadExternalSources()
		{
			int count = 0;
			StartTime("ReadExternalSources");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_EXTERNAL_SOURCE")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					// The unit carries only its Guid and MustLoadFromDatabase = true, so the full
					// unit is not read here.
					NhExternalSource obj = new NhExternalSource
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						Unit = new NhUnit
						{
							CurrentUuid = guids[(long)sQLiteDataReader["INPUT_UNIT"]],
							MustLoadFromDatabase = true
						},
						Name = (string)sQLiteDataReader["NAME"],
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						ExternalSourceDetailsObject = new NhExternalSourceDetails()
					};
					NhExternalSource nhExternalSource = obj;
					nhExternalSource.ExternalSourceDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					if (!(sQLiteDataReader["EXTERNAL_DEVICE"] is DBNull))
					{
						NhExternalDevice nhExternalDevice = container.Get<NhExternalDevice>(sQLiteDataReader["EXTERNAL_DEVICE"]);
						if (nhExternalDevice != null)
						{
							nhExternalSource.ExternalDevice = nhExternalDevice;
						}
						else
						{
							string table = "TBL_EXTERNAL_DEVICE";
							long dbId = (long)sQLiteDataReader["EXTERNAL_DEVICE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhExternalSource);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadExternalSources", count);
			}
		}

		/// <summary>
		/// Builds external outputs with an optional characteristic value config and external
		/// device. Rows whose DETAILS text contains a fixed marker substring are left out entirely.
		/// </summary>
		private void ReadExternalOutputs()
		{
			int count = 0;
			StartTime("ReadExternalOutputs");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_EXTERNAL_OUTPUT")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhExternalOutput nhExternalOutput = new NhExternalOutput
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						ExternalOutputDetailsObject = new NhExternalOutputDetails()
					};
					// DETAILS must be non-NULL text, because the substring test below runs before
					// anything else touches it.
					string xml = (string)sQLiteDataReader["DETAILS"];
					// The continue skips the row before FromXml, so a matching output is neither
					// counted nor added. Contains is case-sensitive, so a marker with a different
					// letter case does not match.
					if (xml.Contains("GarritixCloud"))
					{
						continue;
					}
					nhExternalOutput.ExternalOutputDetailsObject.FromXml(xml);
					// Both references are optional, and either one, if set, must match an entity
					// already loaded or the load stops.
					if (!(sQLiteDataReader["CHARACTERISTIC_VALUE_CONFIG"] is DBNull))
					{
						NhCharacteristicValueConfig nhCharacteristicValueConfig = container.Get<NhCharacteristicValueConfig>(sQLiteDataReader["CHARACTERISTIC_VALUE_CONFIG"]);
						if (nhCharacteristicValueConfig != null)
						{
							nhExternalOutput.CharacteristicValueConfig = nhCharacteristicValueConfig;
						}
						else
						{
							string table = "TBL_CHARACTERISTIC_VALUE_CONFIG";
							long dbId = (long)sQLiteDataReader["CHARACTERISTIC_VALUE_CONFIG"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["EXTERNAL_DEVICE"] is DBNull))
					{
						NhExternalDevice nhExternalDevice = container.Get<NhExternalDevice>(sQLiteDataReader["EXTERNAL_DEVICE"]);
						if (nhExternalDevice != null)
						{
							nhExternalOutput.ExternalDevice = nhExternalDevice;
						}
						else
						{
							string table = "TBL_EXTERNAL_DEVICE";
							long dbId = (long)sQLiteDataReader["EXTERNAL_DEVICE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhExternalOutput);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadExternalOutputs", count);
			}
		}

		/// <summary>
		/// Builds characteristic value configs, their details, alarm config and references.
		/// SPEED_SOURCE and the two alarm map dimensions point into this same table and so may be
		/// deferred until all rows are read. Machine, device, bearing and template must already be
		/// loaded.
		/// </summary>
		private void ReadCharacValueConfigs()
		{
			int count = 0;
			StartTime("ReadCharacValueConfigs");
			// Deferral state local to this call. Each dimension dictionary holds at most one
			// config per target id, speed sources may queue many configs per id, and
			// repeatedDimensionIds collects ids that were deferred more than once.
			Dictionary<long, NhCharacteristicValueConfig> pendingFirstDimensions = new Dictionary<long, NhCharacteristicValueConfig>();
			Dictionary<long, NhCharacteristicValueConfig> pendingSecondDimensions = new Dictionary<long, NhCharacteristicValueConfig>();
			List<KeyValuePair<long, NhCharacteristicValueConfig>> pendingSpeedSources = new List<KeyValuePair<long, NhCharacteristicValueConfig>>();
			List<long> repeatedDimensionIds = new List<long>();
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_CHARACTERISTIC_VALUE_CONFIG")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhCharacteristicValueConfig nhCharacteristicValueConfig = new NhCharacteristicValueConfig
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						Name = (string)sQLiteDataReader["NAME"]
					};
					// A NULL FIXED_OUTER_RACE leaves the property unset, and only 1 counts as
					// true.
					if (!(sQLiteDataReader["FIXED_OUTER_RACE"] is DBNull))
					{
						nhCharacteristicValueConfig.FixedOuterRace = (long)sQLiteDataReader["FIXED_OUTER_RACE"] == 1;
					}
					nhCharacteristicValueConfig.CharacteristicValueConfigDetailsObject = new NhCharacteristicValueConfigDetails();
					nhCharacteristicValueConfig.CharacteristicValueConfigDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					nhCharacteristicValueConfig.Unit = guids[(long)sQLiteDataReader["UNIT"]];
					nhCharacteristicValueConfig.AlarmConfigDetailsObject = new NhAlarmConfigDetails();
					// ALARM_CONFIG_DETAILS is required text. The parsed object is then passed to
					// InitializeAlarmMapDimension, which fills empty map strings.
					nhCharacteristicValueConfig.AlarmConfigDetailsObject.FromXml((string)sQLiteDataReader["ALARM_CONFIG_DETAILS"]);
					InitializeAlarmMapDimension(nhCharacteristicValueConfig.AlarmConfigDetailsObject);
					nhCharacteristicValueConfig.FirmwareVersion = version;
					// Speed sources already loaded are linked now. Others are queued and must
					// resolve in the loop after the table has been read.
					if (!(sQLiteDataReader["SPEED_SOURCE"] is DBNull))
					{
						NhCharacteristicValueConfig speedSource = container.Get<NhCharacteristicValueConfig>(sQLiteDataReader["SPEED_SOURCE"]);
						if (speedSource != null)
						{
							nhCharacteristicValueConfig.SpeedSource = speedSource;
						}
						else
						{
							// Speed sources may point to a config that comes later in the table,
							// so the link is deferred. Several configs may wait for the same
							// pending id.
							pendingSpeedSources.Add(new KeyValuePair<long, NhCharacteristicValueConfig>((long)sQLiteDataReader["SPEED_SOURCE"], nhCharacteristicValueConfig));
						}
					}
					if (!(sQLiteDataReader["ALARMMAP_FIRST_DIMENSION"] is DBNull))
					{
						NhCharacteristicValueConfig firstDimension = container.Get<NhCharacteristicValueConfig>((long)sQLiteDataReader["ALARMMAP_FIRST_DIMENSION"]);
						if (firstDimension != null)
						{
							nhCharacteristicValueConfig.AlarmMapFirstDimension = firstDimension;
						}
						else
						{
							// A missing first-dimension target is deferred until the loop ends.
							// Each target id can be deferred for only one config. The first config
							// with an unresolved id is stored in pendingFirstDimensions. A second config with
							// the same id removes that entry and marks the id in repeatedDimensionIds. From then
							// on every further occurrence only adds to repeatedDimensionIds. For example, if
							// configs A and B both point at unresolved id 7, neither one gets
							// AlarmMapFirstDimension set afterwards. With only A pointing at 7, A
							// is patched after the loop.
							long firstDimensionId = (long)sQLiteDataReader["ALARMMAP_FIRST_DIMENSION"];
							if (repeatedDimensionIds.Contains(firstDimensionId) || pendingFirstDimensions.ContainsKey(firstDimensionId))
							{
								repeatedDimensionIds.Add(firstDimensionId);
								pendingFirstDimensions.Remove(firstDimensionId);
							}
							else
							{
								pendingFirstDimensions.Add(firstDimensionId, nhCharacteristicValueConfig);
							}
						}
					}
					if (!(sQLiteDataReader["ALARMMAP_SECOND_DIMENSION"] is DBNull))
					{
						NhCharacteristicValueConfig secondDimension = container.Get<NhCharacteristicValueConfig>((long)sQLiteDataReader["ALARMMAP_SECOND_DIMENSION"]);
						if (secondDimension != null)
						{
							nhCharacteristicValueConfig.AlarmMapSecondDimension = secondDimension;
						}
						else
						{
							// Same single-owner deferral as the first dimension, but tracked in
							// pendingSecondDimensions. The list of ids seen more than once, repeatedDimensionIds, is shared with the
							// first dimension. So an id already marked there by a first-dimension
							// reference is not deferred here either.
							long secondDimensionId = (long)sQLiteDataReader["ALARMMAP_SECOND_DIMENSION"];
							if (repeatedDimensionIds.Contains(secondDimensionId) || pendingSecondDimensions.ContainsKey(secondDimensionId))
							{
								repeatedDimensionIds.Add(secondDimensionId);
								pendingSecondDimensions.Remove(secondDimensionId);
							}
							else
							{
								pendingSecondDimensions.Add(secondDimensionId, nhCharacteristicValueConfig);
							}
						}
					}
					// Machine, device, bearing and template are optional, but a non-NULL id that
					// is not loaded throws with the matching table name.
					if (!(sQLiteDataReader["MACHINE"] is DBNull))
					{
						NhMachine nhMachine = container.Get<NhMachine>(sQLiteDataReader["MACHINE"]);
						if (nhMachine != null)
						{
							nhCharacteristicValueConfig.Machine = nhMachine;
						}
						else
						{
							string table = "TBL_MACHINE";
							long dbId = (long)sQLiteDataReader["MACHINE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["DEVICE"] is DBNull))
					{
						NhDevice nhDevice = container.Get<NhDevice>(sQLiteDataReader["DEVICE"]);
						if (nhDevice != null)
						{
							nhCharacteristicValueConfig.Device = nhDevice;
						}
						else
						{
							string table = "TBL_DEVICE";
							long dbId = (long)sQLiteDataReader["DEVICE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["BEARING"] is DBNull))
					{
						NhBearing nhBearing = container.Get<NhBearing>(sQLiteDataReader["BEARING"]);
						if (nhBearing != null)
						{
							nhCharacteristicValueConfig.Bearing = nhBearing;
						}
						else
						{
							string table = "TBL_BEARING_CACHE";
							long dbId = (long)sQLiteDataReader["BEARING"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["TEMPLATE"] is DBNull))
					{
						NhTemplate nhTemplate = container.Get<NhTemplate>(sQLiteDataReader["TEMPLATE"]);
						if (nhTemplate != null)
						{
							nhCharacteristicValueConfig.Template = nhTemplate;
						}
						else
						{
							string table = "TBL_TEMPLATE";
							long dbId = (long)sQLiteDataReader["TEMPLATE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					// The config is added only after all its references have been handled. A later
					// row can therefore resolve to it at once, while an earlier row referring to
					// it had to be deferred.
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhCharacteristicValueConfig);
					count++;
				}
				// Every queued speed source must now be found. One still missing means the id is
				// not in this table, and the load stops.
				foreach (KeyValuePair<long, NhCharacteristicValueConfig> item in pendingSpeedSources)
				{
					NhCharacteristicValueConfig speedSource = container.Get<NhCharacteristicValueConfig>(item.Key);
					if (speedSource != null)
					{
						item.Value.SpeedSource = speedSource;
						continue;
					}
					string table = "TBL_CHARACTERISTIC_VALUE_CONFIG";
					long dbId = item.Key;
					throw new SqLiteReaderException(table, dbId);
				}
				// Only configs still held in pendingFirstDimensions are patched. Ids moved to repeatedDimensionIds are left
				// without a first dimension.
				foreach (KeyValuePair<long, NhCharacteristicValueConfig> item in pendingFirstDimensions)
				{
					NhCharacteristicValueConfig firstDimension = container.Get<NhCharacteristicValueConfig>(item.Key);
					if (firstDimension != null)
					{
						item.Value.AlarmMapFirstDimension = firstDimension;
						continue;
					}
					string table = "TBL_CHARACTERISTIC_VALUE_CONFIG";
					long dbId = item.Key;
					throw new SqLiteReaderException(table, dbId);
				}
				// Second dimensions are patched like the first. Because only repeated ids, not
				// first-dimension deferrals, are checked here, a config A whose second dimension
				// waits for id 9 stays queued and is patched even when configs B and C later list
				// 9 as their first dimension.
				foreach (KeyValuePair<long, NhCharacteristicValueConfig> item in pendingSecondDimensions)
				{
					NhCharacteristicValueConfig secondDimension = container.Get<NhCharacteristicValueConfig>(item.Key);
					if (secondDimension != null)
					{
						item.Value.AlarmMapSecondDimension = secondDimension;
						continue;
					}
					string table = "TBL_CHARACTERISTIC_VALUE_CONFIG";
					long dbId = item.Key;
					throw new SqLiteReaderException(table, dbId);
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadCharacValueConfigs", count);
			}
		}

		/// <summary>
		/// Fills the alarm map strings that the XML left empty, with one entry per map cell: 10
		/// when only the first dimension is set and 100 when both are set. Strings that already
		/// hold a value are kept. With a null AlarmMapConfig or no first dimension, nothing
		/// changes.
		/// </summary>
		private void InitializeAlarmMapDimension(NhAlarmConfigDetails alarmConfigDetails)
		{
			if (alarmConfigDetails.AlarmMapConfig != null)
			{
				if (alarmConfigDetails.AlarmMapConfig.FirstDimension != null && alarmConfigDetails.AlarmMapConfig.SecondDimension == null)
				{
					// Missing pre-alarm and main-alarm maps start as all "NaN" entries.
					if (string.IsNullOrEmpty(alarmConfigDetails.AlarmMapConfig.StandardPreAlarms))
					{
						alarmConfigDetails.AlarmMapConfig.StandardPreAlarms = InitMaps(10, "NaN");
					}
					if (string.IsNullOrEmpty(alarmConfigDetails.AlarmMapConfig.StandardMainAlarms))
					{
						alarmConfigDetails.AlarmMapConfig.StandardMainAlarms = InitMaps(10, "NaN");
					}
					// The learning-mode map is filled from the single UseLearningMode flag: true
					// gives ten "1" entries and false gives ten "0" entries.
					if (string.IsNullOrEmpty(alarmConfigDetails.AlarmMapConfig.UseLearningModes))
					{
						if (alarmConfigDetails.UseLearningMode)
						{
							alarmConfigDetails.AlarmMapConfig.UseLearningModes = InitMaps(10, "1");
						}
						else
						{
							alarmConfigDetails.AlarmMapConfig.UseLearningModes = InitMaps(10, "0");
						}
					}
				}
				if (alarmConfigDetails.AlarmMapConfig.FirstDimension != null && alarmConfigDetails.AlarmMapConfig.SecondDimension != null)
				{
					if (string.IsNullOrEmpty(alarmConfigDetails.AlarmMapConfig.StandardPreAlarms))
					{
						alarmConfigDetails.AlarmMapConfig.StandardPreAlarms = InitMaps(100, "NaN");
					}
					if (string.IsNullOrEmpty(alarmConfigDetails.AlarmMapConfig.StandardMainAlarms))
					{
						alarmConfigDetails.AlarmMapConfig.StandardMainAlarms = InitMaps(100, "NaN");
					}
					if (string.IsNullOrEmpty(alarmConfigDetails.AlarmMapConfig.UseLearningModes))
					{
						if (alarmConfigDetails.UseLearningMode)
						{
							alarmConfigDetails.AlarmMapConfig.UseLearningModes = InitMaps(100, "1");
							// Ending the method here has the same effect as falling through,
							// because this is the last step.
							return;
						}
						alarmConfigDetails.AlarmMapConfig.UseLearningModes = InitMaps(100, "0");
					}
				}
			}
		}

		/// <summary>
		/// Joins size copies of content with semicolons. For example, InitMaps(3, "NaN") builds
		/// "NaN;NaN;NaN;", and the trailing semicolon is then removed to give "NaN;NaN;NaN".
		/// </summary>
		private string InitMaps(int size, string content)
		{
			string text = string.Empty;
			for (int i = 0; i < size; i++)
			{
				text = text + content + ";";
			}
			// With size 0, the text stays empty and nothing is removed, so an empty string is
			// returned.
			if (text.Length > 0)
			{
				text = text.Remove(text.Length - 1);
			}
			return text;
		}

		/// <summary>
		/// Builds external devices with an optional link to a device. Rows whose DETAILS contains a
		/// fixed marker substring are skipped, so later sources and outputs that refer to them
		/// cannot be resolved.
		/// </summary>
		private void ReadExternalDevices()
		{
			int count = 0;
			StartTime("ReadExternalDevices");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_EXTERNAL_DEVICE")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhExternalDevice nhExternalDevice = new NhExternalDevice
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						Name = (string)sQLiteDataReader["NAME"],
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						ExternalDeviceDetailsObject = new NhExternalDeviceDetails()
					};
					string xml = (string)sQLiteDataReader["DETAILS"];
					// The marker test runs before FromXml. A skipped row is neither added nor
					// counted, and DETAILS must be non-NULL text.
					if (xml.Contains("GarritixCloudConnector"))
					{
						continue;
					}
					nhExternalDevice.ExternalDeviceDetailsObject.FromXml(xml);
					// A NULL DEVICE leaves Device unset, while an id not loaded by ReadDevices
					// throws.
					if (!(sQLiteDataReader["DEVICE"] is DBNull))
					{
						NhDevice nhDevice = container.Get<NhDevice>(sQLiteDataReader["DEVICE"]);
						if (nhDevice != null)
						{
							nhExternalDevice.Device = nhDevice;
						}
						else
						{
							string table = "TBL_DEVICE";
							long dbId = (long)sQLiteDataReader["DEVICE"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhExternalDevice);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadExternalDevices", count);
			}
		}

		/// <summary>
		/// Reads the input configurations with their channel, sensor and signal unit; a channel
		/// or sensor id without its row throws SqLiteReaderException.
		/// </summary>
		private void ReadInputConfig()
		{
			int count = 0;
			StartTime("ReadInputConfig");
			// The using blocks dispose both the reader and the command even on failure. StopTime
			// sits after them, so an exception skips the timing log here, whereas readers with a
			// finally block still log.
			using (SQLiteCommand command = SqlHelper.GetSimpleSelectCommand(connection, InputConfigV160Const.TableName))
			using (SQLiteDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					// SampleRate is cast unchecked from long to int, so a value above int.MaxValue
					// wraps instead of failing. IS_CONSTANT_INPUT counts as true only when it is
					// 1.
					NhInputConfig inputConfig = new NhInputConfig
					{
						CurrentUuid = guids[(long)reader[InputConfigV160Const.CurrentUuid]],
						BaseUuid = guids[(long)reader[InputConfigV160Const.BaseUuid]],
						Active = (long)reader[InputConfigV160Const.Active] == 1,
						CreateDate = UtcTime((long)reader[InputConfigV160Const.CreateDate]),
						ChangeDate = UtcTime((long)reader[InputConfigV160Const.ChangeDate]),
						CreateUser = Uuid(reader[InputConfigV160Const.CreateUser]),
						ChangeUser = Uuid(reader[InputConfigV160Const.ChangeUser]),
						ReadOnly = (long)reader[InputConfigV160Const.ReadOnly] == 1,
						IsConstantInput = (long)reader[InputConfigV160Const.IsConstantInput] == 1,
						SampleRate = (int)(long)reader[InputConfigV160Const.SampleRate],
						InputConfigDetailsObject = new NhInputConfigDetails()
					};
					inputConfig.InputConfigDetailsObject.FromXml((string)reader[InputConfigV160Const.Details]);
					if (!(reader[InputConfigV160Const.Channel] is DBNull))
					{
						// The null-coalescing throw reports the channel id when the lookup finds
						// nothing. The sensor reference below does the same for TBL_SENSOR.
						inputConfig.Channel = container.Get<NhChannel>(reader[InputConfigV160Const.Channel])
							?? throw new SqLiteReaderException("TBL_CHANNEL", (long)reader[InputConfigV160Const.Channel]);
					}
					if (!(reader[InputConfigV160Const.Sensor] is DBNull))
					{
						inputConfig.Sensor = container.Get<NhSensor>(reader[InputConfigV160Const.Sensor])
							?? throw new SqLiteReaderException("TBL_SENSOR", (long)reader[InputConfigV160Const.Sensor]);
					}
					if (!(reader[InputConfigV160Const.SignalUnit] is DBNull))
					{
						// Only the Guid of the signal unit is set on a new NhUnit. Unlike the
						// external source stub, MustLoadFromDatabase is not set.
						inputConfig.Unit = new NhUnit { CurrentUuid = guids[(long)reader[InputConfigV160Const.SignalUnit]] };
					}
					container.Add((long)reader[InputConfigV160Const.CurrentUuid], inputConfig);
					count++;
				}
			}
			StopTime("ReadInputConfig", count);
		}

		/// <summary>
		/// Builds output configs. The channel and characteristic value config are optional, but
		/// each must resolve when present. DETAILS, READ_ONLY and NAME are required.
		/// </summary>
		private void ReadOutputConfig()
		{
			int count = 0;
			StartTime("ReadOutputConfig");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_OUTPUT_CONFIG")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhOutputConfig nhOutputConfig = new NhOutputConfig
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						OutputConfigDetailsObject = new NhOutputConfigDetails()
					};
					nhOutputConfig.OutputConfigDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					nhOutputConfig.ReadOnly = ((long)sQLiteDataReader["READ_ONLY"] == 1);
					nhOutputConfig.Name = (string)sQLiteDataReader["NAME"];
					if (!(sQLiteDataReader["CHANNEL"] is DBNull))
					{
						NhChannel nhChannel = container.Get<NhChannel>(sQLiteDataReader["CHANNEL"]);
						if (nhChannel != null)
						{
							nhOutputConfig.Channel = nhChannel;
						}
						else
						{
							string table = "TBL_CHANNEL";
							long dbId = (long)sQLiteDataReader["CHANNEL"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["CHARACTERISTIC_VALUE_CONFIG"] is DBNull))
					{
						NhCharacteristicValueConfig nhCharacteristicValueConfig = container.Get<NhCharacteristicValueConfig>(sQLiteDataReader["CHARACTERISTIC_VALUE_CONFIG"]);
						if (nhCharacteristicValueConfig != null)
						{
							nhOutputConfig.CharacteristicValueConfig = nhCharacteristicValueConfig;
						}
						else
						{
							string table = "TBL_CHARACTERISTIC_VALUE_CONFIG";
							long dbId = (long)sQLiteDataReader["CHARACTERISTIC_VALUE_CONFIG"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhOutputConfig);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadOutputConfig", count);
			}
		}

		/// <summary>
		/// Builds triggers, each optionally tied to a measurement config that must already be in
		/// the container.
		/// </summary>
		private void ReadTrigger()
		{
			int count = 0;
			StartTime("ReadTrigger");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_TRIGGER")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhTrigger nhTrigger = new NhTrigger
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						TriggerDetailsObject = new NhTriggerDetails()
					};
					nhTrigger.TriggerDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					nhTrigger.Name = (string)sQLiteDataReader["NAME"];
					// A NULL MEASUREMENT_CONFIG leaves the trigger unattached, while an unknown id
					// throws.
					if (!(sQLiteDataReader["MEASUREMENT_CONFIG"] is DBNull))
					{
						NhMeasurementConfig nhMeasurementConfig = container.Get<NhMeasurementConfig>(sQLiteDataReader["MEASUREMENT_CONFIG"]);
						if (nhMeasurementConfig != null)
						{
							nhTrigger.MeasurementConfig = nhMeasurementConfig;
						}
						else
						{
							string table = "TBL_MEASUREMENT_CONFIG";
							long dbId = (long)sQLiteDataReader["MEASUREMENT_CONFIG"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhTrigger);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadTrigger", count);
			}
		}

		/// <summary>
		/// Builds validators in the same way as triggers, resolving the optional measurement config
		/// against those already loaded.
		/// </summary>
		private void ReadValidator()
		{
			int count = 0;
			StartTime("ReadValidator");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_VALIDATOR")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhValidator nhValidator = new NhValidator
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						BaseUuid = guids[(long)sQLiteDataReader["BASE_UUID"]],
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						ValidatorDetailsObject = new NhValidatorDetails()
					};
					nhValidator.ValidatorDetailsObject.FromXml((string)sQLiteDataReader["DETAILS"]);
					nhValidator.Name = (string)sQLiteDataReader["NAME"];
					if (!(sQLiteDataReader["MEASUREMENT_CONFIG"] is DBNull))
					{
						NhMeasurementConfig nhMeasurementConfig = container.Get<NhMeasurementConfig>(sQLiteDataReader["MEASUREMENT_CONFIG"]);
						if (nhMeasurementConfig != null)
						{
							nhValidator.MeasurementConfig = nhMeasurementConfig;
						}
						else
						{
							string table = "TBL_MEASUREMENT_CONFIG";
							long dbId = (long)sQLiteDataReader["MEASUREMENT_CONFIG"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add((long)sQLiteDataReader["CURRENT_UUID"], nhValidator);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadValidator", count);
			}
		}

		/// <summary>
		/// Reads name/value pairs. They have no row id and no Guid entry, so each one gets a
		/// freshly generated Guid.
		/// </summary>
		private void ReadVersionInfo()
		{
			int count = 0;
			StartTime("ReadVersionInfo");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_VERSION_INFO")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					// Guid.NewGuid gives a different CurrentUuid on every load, so these
					// identifiers cannot be matched across two reads of the same database.
					NhVersionInfo nhVersionInfo = new NhVersionInfo
					{
						CurrentUuid = Guid.NewGuid(),
						Value = (string)sQLiteDataReader["VALUE"],
						Name = (string)sQLiteDataReader["NAME"]
					};
					if (!(sQLiteDataReader["COMMENT"] is DBNull))
					{
						nhVersionInfo.Comment = (string)sQLiteDataReader["COMMENT"];
					}
					container.Add(-1L, nhVersionInfo);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadVersionInfo", count);
			}
		}

		/// <summary>
		/// Reads the template-to-characteristic-value link rows. Unlike the other link readers,
		/// both ends are mandatory here, with no NULL check, and an unknown id throws.
		/// </summary>
		private void ReadTemplateCharacValueConfig()
		{
			int count = 0;
			StartTime("ReadTemplateCharacValueConfig");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBLC_TEMPLATE_CHARACTERISTIC_VALUE_CONFIG")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					// TEMPLATE_INPUT_ID and VALUE must be non-NULL text. The generated Guid
					// changes on every load.
					NhTemplateCharacteristicValueConfigMap nhTemplateCharacteristicValueConfigMap = new NhTemplateCharacteristicValueConfigMap
					{
						CurrentUuid = Guid.NewGuid(),
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						TemplateInputId = (string)sQLiteDataReader["TEMPLATE_INPUT_ID"],
						Value = (string)sQLiteDataReader["VALUE"]
					};
					NhTemplate nhTemplate = container.Get<NhTemplate>(sQLiteDataReader["TEMPLATE"]);
					if (nhTemplate != null)
					{
						nhTemplateCharacteristicValueConfigMap.Template = nhTemplate;
					}
					else
					{
						string table = "TBL_TEMPLATE";
						long dbId = (long)sQLiteDataReader["TEMPLATE"];
						throw new SqLiteReaderException(table, dbId);
					}
					NhCharacteristicValueConfig nhCharacteristicValueConfig = container.Get<NhCharacteristicValueConfig>(sQLiteDataReader["CHARACTERISTIC_VALUE_CONFIG"]);
					if (nhCharacteristicValueConfig != null)
					{
						nhTemplateCharacteristicValueConfigMap.CharacteristicValueConfig = nhCharacteristicValueConfig;
					}
					else
					{
						string table = "TBL_CHARACTERISTIC_VALUE_CONFIG";
						long dbId = (long)sQLiteDataReader["CHARACTERISTIC_VALUE_CONFIG"];
						throw new SqLiteReaderException(table, dbId);
					}
					container.Add(-1L, nhTemplateCharacteristicValueConfigMap);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadTemplateCharacValueConfig", count);
			}
		}

		/// <summary>
		/// Reads job config to validator links. Both ends are optional, so a row with both columns
		/// NULL is still added, with neither end set.
		/// </summary>
		private void ReadJobConfigValidator()
		{
			int count = 0;
			StartTime("ReadJobConfigValidator");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBLC_JOB_CONFIG_VALIDATOR")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhJobConfigValidatorMap nhJobConfigValidatorMap = new NhJobConfigValidatorMap
					{
						CurrentUuid = Guid.NewGuid(),
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1)
					};
					if (!(sQLiteDataReader["JOB_CONFIG"] is DBNull))
					{
						NhJobConfig nhJobConfig = container.Get<NhJobConfig>(sQLiteDataReader["JOB_CONFIG"]);
						if (nhJobConfig != null)
						{
							nhJobConfigValidatorMap.JobConfig = nhJobConfig;
						}
						else
						{
							string table = "TBL_JOB_CONFIG";
							long dbId = (long)sQLiteDataReader["JOB_CONFIG"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["VALIDATOR"] is DBNull))
					{
						NhValidator nhValidator = container.Get<NhValidator>(sQLiteDataReader["VALIDATOR"]);
						if (nhValidator != null)
						{
							nhJobConfigValidatorMap.Validator = nhValidator;
						}
						else
						{
							string table = "TBL_VALIDATOR";
							long dbId = (long)sQLiteDataReader["VALIDATOR"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					// Added under -1 like every link row, and counted whether or not its ends were
					// set.
					container.Add(-1L, nhJobConfigValidatorMap);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadJobConfigValidator", count);
			}
		}

		/// <summary>
		/// Reads job config to trigger links with the same optional-end rules as
		/// ReadJobConfigValidator. A non-NULL id that is not loaded throws.
		/// </summary>
		private void ReadJobConfigTrigger()
		{
			int count = 0;
			StartTime("ReadJobConfigTrigger");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBLC_JOB_CONFIG_TRIGGER")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhJobConfigTriggerMap nhJobConfigTriggerMap = new NhJobConfigTriggerMap
					{
						CurrentUuid = Guid.NewGuid(),
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1)
					};
					if (!(sQLiteDataReader["JOB_CONFIG"] is DBNull))
					{
						NhJobConfig nhJobConfig = container.Get<NhJobConfig>(sQLiteDataReader["JOB_CONFIG"]);
						if (nhJobConfig != null)
						{
							nhJobConfigTriggerMap.JobConfig = nhJobConfig;
						}
						else
						{
							string table = "TBL_JOB_CONFIG";
							long dbId = (long)sQLiteDataReader["JOB_CONFIG"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["TRIGGER"] is DBNull))
					{
						NhTrigger nhTrigger = container.Get<NhTrigger>(sQLiteDataReader["TRIGGER"]);
						if (nhTrigger != null)
						{
							nhJobConfigTriggerMap.Trigger = nhTrigger;
						}
						else
						{
							string table = "TBL_TRIGGER";
							long dbId = (long)sQLiteDataReader["TRIGGER"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add(-1L, nhJobConfigTriggerMap);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadJobConfigTrigger", count);
			}
		}

		/// <summary>
		/// Reads characteristic value config to measurement config links. Each end is optional, but
		/// a non-NULL end must resolve or the load stops.
		/// </summary>
		private void ReadCharacValueConfigMeasurementConfig()
		{
			int count = 0;
			StartTime("ReadCharacValueConfigMeasurementConfig");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBLC_CHARACTERISTIC_VALUE_CONFIG_MEASUREMENT_CONFIG")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhCharacteristicValueConfigMeasurementConfigMap nhCharacteristicValueConfigMeasurementConfigMap = new NhCharacteristicValueConfigMeasurementConfigMap
					{
						CurrentUuid = Guid.NewGuid(),
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1)
					};
					if (!(sQLiteDataReader["CHARACTERISTIC_VALUE_CONFIG"] is DBNull))
					{
						NhCharacteristicValueConfig nhCharacteristicValueConfig = container.Get<NhCharacteristicValueConfig>(sQLiteDataReader["CHARACTERISTIC_VALUE_CONFIG"]);
						if (nhCharacteristicValueConfig != null)
						{
							nhCharacteristicValueConfigMeasurementConfigMap.CharacteristicValueConfig = nhCharacteristicValueConfig;
						}
						else
						{
							string table = "TBL_CHARACTERISTIC_VALUE_CONFIG";
							long dbId = (long)sQLiteDataReader["CHARACTERISTIC_VALUE_CONFIG"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					if (!(sQLiteDataReader["MEASUREMENT_CONFIG"] is DBNull))
					{
						NhMeasurementConfig nhMeasurementConfig = container.Get<NhMeasurementConfig>(sQLiteDataReader["MEASUREMENT_CONFIG"]);
						if (nhMeasurementConfig != null)
						{
							nhCharacteristicValueConfigMeasurementConfigMap.MeasurementConfig = nhMeasurementConfig;
						}
						else
						{
							string table = "TBL_MEASUREMENT_CONFIG";
							long dbId = (long)sQLiteDataReader["MEASUREMENT_CONFIG"];
							throw new SqLiteReaderException(table, dbId);
						}
					}
					container.Add(-1L, nhCharacteristicValueConfigMeasurementConfigMap);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadCharacValueConfigMeasurementConfig", count);
			}
		}

		/// <summary>
		/// Reads parent-child links between characteristic value configs. Unlike the other readers,
		/// an unresolved end is logged as a warning and the row is skipped rather than thrown on.
		/// </summary>
		private void ReadCharacValueConfigCharacValueConfig()
		{
			int count = 0;
			StartTime("ReadCharacValueConfigCharacValueConfig");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBLC_CHARACTERISTIC_VALUE_CONFIG_CHARACTERISTIC_VALUE_CONFIG")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhCharacteristicValueConfigCharacteristicValueConfigMap nhCharacteristicValueConfigCharacteristicValueConfigMap = new NhCharacteristicValueConfigCharacteristicValueConfigMap
					{
						CurrentUuid = Guid.NewGuid(),
						Active = ((long)sQLiteDataReader["ACTIVE"] == 1),
						VariableName = (string)sQLiteDataReader["VARIABLE_NAME"]
					};
					if (!(sQLiteDataReader["CHILD"] is DBNull))
					{
						NhCharacteristicValueConfig nhCharacteristicValueConfig = container.Get<NhCharacteristicValueConfig>(sQLiteDataReader["CHILD"]);
						if (nhCharacteristicValueConfig != null)
						{
							nhCharacteristicValueConfigCharacteristicValueConfigMap.ChildCharacteristicValueConfig = nhCharacteristicValueConfig;
							// The child's Variable is overwritten with the link's VARIABLE_NAME
							// before the parent is checked. If the parent then fails to resolve,
							// the row is skipped, but the child keeps the new Variable.
							nhCharacteristicValueConfig.CharacteristicValueConfigDetailsObject.Variable = nhCharacteristicValueConfigCharacteristicValueConfigMap.VariableName;
						}
						else
						{
							// The continue drops the row without adding or counting it, and
							// loading goes on with the next row.
							logger?.Log(LoggerLevels.Warning, "Omitting CharacValueMap child without child reference");
							continue;
						}
					}
					if (!(sQLiteDataReader["PARENT"] is DBNull))
					{
						NhCharacteristicValueConfig parent = container.Get<NhCharacteristicValueConfig>(sQLiteDataReader["PARENT"]);
						if (parent != null)
						{
							nhCharacteristicValueConfigCharacteristicValueConfigMap.ParentCharacteristicValueConfig = parent;
						}
						else
						{
							logger?.Log(LoggerLevels.Warning, "Omitting CharacValueMap without parent reference");
							continue;
						}
					}
					container.Add(-1L, nhCharacteristicValueConfigCharacteristicValueConfigMap);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadCharacValueConfigCharacValueConfig", count);
			}
		}

		/// <summary>
		/// Reads user groups and then users under one timing entry. The count logged at the end
		/// covers both tables, so 2 groups and 5 users log as 7 elements.
		/// </summary>
		private void ReadUser()
		{
			int count = 0;
			StartTime("ReadUser");
			SQLiteCommand sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_USER_GROUP")
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhUserGroup nhUserGroup = new NhUserGroup
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"]),
						IsReadOnly = ((long)sQLiteDataReader["READ_ONLY"] == 1),
						GroupName = (string)sQLiteDataReader["NAME"]
					};
					NhUserGroup value = nhUserGroup;
					// Groups are added under -1. Users refer to a group only by its Guid, not by a
					// container lookup.
					container.Add(-1L, value);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
			}
			// The second query reuses both variables. The group reader and command were disposed
			// in the finally block above.
			sQLiteCommand = new SQLiteCommand(connection)
			{
				CommandText = string.Format("SELECT * FROM {0}", "TBL_USER")
			};
			sQLiteDataReader = sQLiteCommand.ExecuteReader();
			try
			{
				while (sQLiteDataReader.Read())
				{
					NhUser nhUser = new NhUser
					{
						CurrentUuid = guids[(long)sQLiteDataReader["CURRENT_UUID"]],
						CreateDate = UtcTime((long)sQLiteDataReader["CREATE_DATE"]),
						ChangeDate = UtcTime((long)sQLiteDataReader["CHANGE_DATE"]),
						CreateUser = Uuid(sQLiteDataReader["CREATE_USER"]),
						ChangeUser = Uuid(sQLiteDataReader["CHANGE_USER"])
					};
					if (!(sQLiteDataReader["PASSWORD"] is DBNull))
					{
						nhUser.UserPassword = (string)sQLiteDataReader["PASSWORD"];
					}
					// READ_ONLY must be a non-NULL integer, and only 1 makes the user read-only.
					// PASSWORD, by contrast, may be NULL.
					nhUser.IsReadonly = (long)sQLiteDataReader["READ_ONLY"] == 1;
					// Every user loaded here is marked as a device user.
					nhUser.IsDeviceUser = true;
					nhUser.UserName = (string)sQLiteDataReader["USER_ID"];
					// USER_GROUP is required and must map to a Guid in guids, or
					// KeyNotFoundException ends the load.
					nhUser.UserGroup = guids[(long)sQLiteDataReader["USER_GROUP"]];
					// Every user is attached to the same device returned by the container. When it
					// returns null, the load stops with an exception naming TBL_DEVICE_TYPE and id
					// -1.
					NhDevice device = container.GetDevice();
					if (device != null)
					{
						nhUser.Device = device;
					}
					else
					{
						string table = "TBL_DEVICE_TYPE";
						long dbId = -1L;
						throw new SqLiteReaderException(table, dbId);
					}
					container.Add(-1L, nhUser);
					count++;
				}
			}
			finally
			{
				sQLiteDataReader.Dispose();
				sQLiteCommand.Dispose();
				StopTime("ReadUser", count);
			}
		}

		/// <summary>
		/// Has an empty body, so its call in ReadConfigurations adds nothing to the container and
		/// logs no timing.
		/// </summary>
		private void ReadRemoteSettings()
		{
		}

		/// <summary>
		/// Unboxes the value to long before converting it. A NULL column arrives as DBNull and
		/// throws InvalidCastException, so every date column passed here is required.
		/// </summary>
		private DateTime UtcTime(object ticks)
		{
			return DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime((long)ticks);
		}

		/// <summary>
		/// Returns null for anything that is not a boxed long, such as DBNull from a NULL user
		/// column. A long missing from guids throws KeyNotFoundException rather than returning
		/// null.
		/// </summary>
		private Guid? Uuid(object id)
		{
			if (id is long)
			{
				long key = (long)id;
				return guids[key];
			}
			return null;
		}

		/// <summary>
		/// Scans the reader's column names, ignoring case. A match on "offset" therefore counts for
		/// OFFSET. It returns false when no column matches, including for a reader with zero
		/// columns.
		/// </summary>
		private bool ColumnExists(SQLiteDataReader reader, string columnName)
		{
			for (int i = 0; i < reader.FieldCount; i++)
			{
				if (reader.GetName(i).Equals(columnName, StringComparison.InvariantCultureIgnoreCase))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Stops and resets the shared stopwatch if it is still running, so each reader's time
		/// starts at zero even when an earlier reader never reached StopTime.
		/// </summary>
		private void StartTime(string name)
		{
			if (watch.IsRunning)
			{
				watch.Stop();
				watch.Reset();
			}
			watch.Start();
			logger?.Log(LoggerLevels.Info, string.Format("Start with {0}", name));
		}

		/// <summary>
		/// Stops the shared stopwatch and logs the row count with whole seconds only. The division
		/// truncates, so 1999 ms logs as 1 second and any reader under one second logs 0.
		/// </summary>
		private void StopTime(string name, int count)
		{
			watch.Stop();
			long seconds = watch.ElapsedMilliseconds / 1000;
			string message = $"Stop with {name}, {count.ToString()} elements takes {seconds.ToString()} seconds";
			logger?.Log(LoggerLevels.Info, message);
		}
	}
}

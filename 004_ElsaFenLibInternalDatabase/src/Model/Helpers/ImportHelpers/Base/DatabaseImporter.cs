using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Writer.DataLayer;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Database.Interfaces;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers.Base
{
    /// <summary>
    /// Writes lists of entities into a destination database, one table at a time and each in one
    /// transaction. The Guids of each entity and of the entities it refers to are translated into
    /// the ids of the destination; a reference to an entity the destination lacks is dropped.
    /// </summary>
    public class DatabaseImporter
    {
        /// <summary>
        /// The tables in the order in which they can be written: every table after the ones it
        /// refers to. Deleting goes the other way round.
        /// </summary>
        public static readonly List<Type> ImportOrder = new List<Type>
        {
            typeof(NhImportIncident),
            typeof(NhDeviceType),
            typeof(NhDevice),
            typeof(NhLogbook),
            typeof(NhBearingManufacturer),
            typeof(NhBearing),
            typeof(NhFilterConfig),
            typeof(NhChannelType),
            typeof(NhChannel),
            typeof(NhTemplate),
            typeof(NhCharacteristicValueConfig),
            typeof(NhJobConfig),
            typeof(NhJobData),
            typeof(NhClassificationData),
            typeof(NhInputConfig),
            typeof(NhOutputConfig),
            typeof(NhLogicalInputChannel),
            typeof(NhMeasurementConfig),
            typeof(NhCharacteristicValueConfigMeasurementConfigMap),
            typeof(NhAlarmData),
            typeof(NhMeasurementData),
            typeof(NhTrigger),
            typeof(NhValidator),
            typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap),
            typeof(NhJobConfigTriggerMap),
            typeof(NhJobConfigValidatorMap),
            typeof(NhTemplateCharacteristicValueConfigMap),
            typeof(NhTrendData),
            typeof(NhCharacteristicValueData),
            typeof(NhCharacteristicValueDataMeasurementDataMap),
        };

        /// <summary>
        /// The tables of link entities, which are told apart by the two entities they link.
        /// </summary>
        private static readonly HashSet<Type> MapTypes = new HashSet<Type>
        {
            typeof(NhCharacteristicValueConfigMeasurementConfigMap),
            typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap),
            typeof(NhJobConfigTriggerMap),
            typeof(NhJobConfigValidatorMap),
            typeof(NhTemplateCharacteristicValueConfigMap),
            typeof(NhCharacteristicValueDataMeasurementDataMap),
        };

        private IMessageLogger logger;

        /// <summary>
        /// An importer without a writer; the merge sets <see cref="DatabaseDataLayer"/> itself.
        /// </summary>
        public DatabaseImporter()
        {
        }

        /// <summary>
        /// An importer that writes through the given writer.
        /// </summary>
        public DatabaseImporter(NhDatabaseDataLayer databaseDataLayer)
        {
            DatabaseDataLayer = databaseDataLayer;
        }

        /// <summary>
        /// The writer into the destination database.
        /// </summary>
        public NhDatabaseDataLayer DatabaseDataLayer { get; set; }

        /// <summary>
        /// The database read from, when one database is merged into another.
        /// </summary>
        public IDataManagementService SourceDataLayer { get; set; }

        /// <summary>
        /// The database written to.
        /// </summary>
        public IDataManagementService DestinationDataLayer { get; set; }

        /// <summary>
        /// True when the device of the imported data is already in the destination.
        /// </summary>
        public bool DeviceExists { get; set; }

        /// <summary>
        /// Seconds that the import took so far.
        /// </summary>
        public double TotalImportSeconds { get; set; }

        protected Stopwatch Stopwatch { get; } = new Stopwatch();

        protected IMessageLogger Logger
        {
            get => logger ?? (logger = DestinationDataLayer?.MessageLogger ?? ServiceAggregator.Get<IMessageLogger>());
            set => logger = value;
        }

        /// <summary>
        /// The devices of the destination database, active or not, detached from its session:
        /// the import saves objects of its own for the same rows (a device type the devices share).
        /// </summary>
        public List<NhDevice> GetDestinationDevices()
        {
            var devices = DestinationDataLayer?.LoadEntities<NhDevice>(LoadActiveOptions.All) ?? new List<NhDevice>();
            DestinationDataLayer?.CurrentSession?.Clear();
            return devices;
        }

        /// <summary>
        /// Saves the entities into the destination, new ones inserted and known ones updated;
        /// true when all were written. No list counts as done.
        /// </summary>
        public bool Import<T>(List<T> entities) where T : NhCurrentUuidEntity, new()
        {
            return entities == null || entities.Count == 0 || ImportTableWithTransaction(entities, null, false, false);
        }

        /// <summary>
        /// Writes one table in one transaction.
        /// </summary>
        /// <param name="entities">The entities of the table.</param>
        /// <param name="typesToPatch">The types whose references are translated; null for all.</param>
        /// <param name="insertOnly">True to insert without looking for an existing row.</param>
        /// <param name="resetIds">True when the ids are those of another database and must be found again.</param>
        protected bool ImportTableWithTransaction<T>(IList<T> entities, HashSet<Type> typesToPatch, bool insertOnly, bool resetIds)
            where T : NhCurrentUuidEntity, new()
        {
            if (entities == null || entities.Count == 0)
            {
                return true;
            }

            var transaction = DatabaseDataLayer.BeginTransaction();
            try
            {
                foreach (var entity in entities)
                {
                    if (resetIds)
                    {
                        // Loaded by the source's session: its collections may belong to one
                        // session only.
                        SourceDataLayer?.CurrentSession?.Evict(entity);
                        ResetIds(entity);
                    }

                    PatchReferences(entity, typesToPatch, resetIds);
                    if (MapTypes.Contains(typeof(T)))
                    {
                        if (DatabaseDataLayer.IsBufferedMap(entity))
                        {
                            continue;
                        }

                        DatabaseDataLayer.BufferMap(entity);
                    }
                    else if (DatabaseDataLayer.IsBuffered(entity))
                    {
                        continue;
                    }

                    if (insertOnly)
                    {
                        DatabaseDataLayer.Insert(entity);
                    }
                    else
                    {
                        DatabaseDataLayer.Save(entity);
                    }
                }

                DatabaseDataLayer.EndTransaction();
                transaction.Commit();
                return true;
            }
            catch (Exception e)
            {
                DatabaseDataLayer.LogEx($"Error while importing {typeof(T).Name}", e);
                if (transaction.IsActive)
                {
                    transaction.Rollback();
                }

                DestinationDataLayer?.CurrentSession?.Clear();
                return false;
            }
        }

        /// <summary>
        /// Logs the time since the last call.
        /// </summary>
        /// <param name="message">The text, with {0} for the seconds when formatted.</param>
        /// <param name="formatted">False to append the seconds to the text.</param>
        /// <param name="restart">True to start the next measurement.</param>
        /// <param name="keepRunning">False to stop the watch.</param>
        /// <param name="total">True to log the total seconds of the import.</param>
        /// <param name="stopwatch">The watch to read; the importer's own when null.</param>
        protected void LogTime(string message, bool formatted = true, bool restart = true, bool keepRunning = true, bool total = false, Stopwatch stopwatch = null)
        {
            var watch = stopwatch ?? Stopwatch;
            var seconds = watch.Elapsed.TotalSeconds;
            if (stopwatch == null && !total)
            {
                TotalImportSeconds += seconds;
            }

            var shown = total ? TotalImportSeconds : seconds;
            Logger?.Log(LoggerLevels.Info, formatted ? string.Format(message, shown) : $"{message}: {shown} s");
            if (restart)
            {
                watch.Restart();
            }

            if (!keepRunning)
            {
                watch.Stop();
            }
        }

        /// <summary>
        /// Forgets the ids of another database, so that they are looked up by Guid.
        /// </summary>
        private static void ResetIds(NhCurrentUuidEntity entity)
        {
            entity.CurrentId = 0;
            if (entity is NhBaseUuidEntity baseEntity)
            {
                baseEntity.BaseId = 0;
            }
        }

        /// <summary>
        /// Gives each referenced entity the id of its Guid in the destination, and drops the
        /// references to entities the destination lacks.
        /// </summary>
        private void PatchReferences(NhCurrentUuidEntity entity, HashSet<Type> typesToPatch, bool resetIds)
        {
            var session = DestinationDataLayer?.CurrentSession as ISqLiteSession;
            foreach (var property in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!typeof(NhCurrentUuidEntity).IsAssignableFrom(property.PropertyType) || !property.CanWrite || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }

                if (!(property.GetValue(entity) is NhCurrentUuidEntity reference) || ReferenceEquals(reference, entity))
                {
                    continue;
                }

                if (typesToPatch != null && !typesToPatch.Contains(reference.GetType()))
                {
                    continue;
                }

                if (resetIds)
                {
                    ResetIds(reference);
                }

                var id = session?.GetId(reference.CurrentUuid) ?? reference.CurrentId;
                if (id > 0)
                {
                    reference.CurrentId = id;
                }
                else
                {
                    property.SetValue(entity, null);
                }
            }
        }
    }
}

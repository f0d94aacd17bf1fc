/*
 * Gives access to the logbook records in one device's SQLite database instance, which is chosen by
 * serial number from the instances that the service lists for the config file. Each public query
 * or cleanup method calls LoadDb first and stops if it fails. The chosen instance is then cached
 * in DbInstance until Dispose releases it. The database and logger services are looked up from
 * ServiceAggregator on first use unless they are assigned beforehand.
 */
using System;
using System.Collections.Generic;

using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.LibInternal.Tools.Report.Interfaces;

namespace ElsaFen.LibInternal.Database.SqLite.Helper
{
    public class LogbookHelper : ILogbookHelper, System.IDisposable
    {
        private
        ILoggerService       internalLoggerService;
        private
        ISmartUtilityDatabaseService dbService;

        public 
        LogbookHelper(string configFile)
        {
            ConfigFile = configFile;
        }

        /// <summary>
        /// The instance picked by LoadDb, kept across calls until Dispose disposes it and clears
        /// it.
        /// </summary>
        internal
        ISmartUtilityDatabaseInstance DbInstance { get;set; }
        internal
        string ConfigFile { get; set; }


        /// <summary>
        /// The service is fetched from ServiceAggregator on first read and then cached; assigning
        /// one first, as a test might, skips that lookup.
        /// </summary>
        internal 
        ISmartUtilityDatabaseService   DbService
        {
            get
            {
                return dbService ?? (dbService = ServiceAggregator.Get<ISmartUtilityDatabaseService>());
            }
            set
            {
                dbService = value;
            }
        }

        internal
        ILoggerService InternalLoggerService
        {
            private get
            {
                return internalLoggerService ?? (internalLoggerService = ServiceAggregator.Get<ILoggerService>());
            }
            set
            {
                internalLoggerService = value;
            }
        }
        public
        void CleanupDeliveryLogbookEntries(DeviceInformation device)
        {
            bool isDbLoaded = LoadDb(device.SerialNumber);
            // The deletes run only once per device, because they are skipped when the device's
            // flag already marks its delivery entries as deleted.
            if (isDbLoaded && !device.DeliveryLogEntrysDeleted)
            {
                // LIKE with % on both sides matches any Application value that contains the text
                // anywhere.
                var filter = new List<NhRelationalObject>
                {
                    new NhRelationalObject("Application", "%MaTool%", SqlRelationalOperator.Like)
                };

                DbInstance.DataLayerService.DeletePermanent<NhLogbook>(filter, TransactionMode.CreateTransaction);
                filter = new List<NhRelationalObject>
                {
                    new NhRelationalObject("Logger", "itsy bitsy", SqlRelationalOperator.Eq)
                };
                DbInstance.DataLayerService.DeletePermanent<NhLogbook>(filter, TransactionMode.CreateTransaction);
            }
            // The flag takes the load result, so a device whose database could not be loaded stays
            // unmarked and is cleaned on a later call.
            device.DeliveryLogEntrysDeleted = isDbLoaded;
        }
        public
        List<NhLogbook> GetDeviceLogbookEntries(DateTime start, DateTime end, string serialNumber)
        {
            if (!LoadDb(serialNumber))
            {
                // Null, not an empty list, tells the caller that no database instance could be
                // loaded.
                return null;
            }
            else
            {
                // The date range is half-open: a record created exactly at start is included and
                // one created exactly at end is not, so adjacent windows never overlap.
                var filter = new List<NhRelationalObject>
                {
                    new NhRelationalObject("CreateDate", start, SqlRelationalOperator.Ge),
                    new NhRelationalObject("CreateDate", end, SqlRelationalOperator.Lt),
                    new NhRelationalObject("Device.CurrentUuid", DbInstance.DeviceCurrentUuid, SqlRelationalOperator.Eq)
                };

                // The results come newest change first, sorted by ChangeDate even though the
                // filter is on CreateDate.
                return DbInstance.DataLayerService
                        .LoadEntities<NhLogbook>(filter, NhSortOrder.Descending, "ChangeDate");
            }
        }
        public
        void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        public
        bool LoadDb(string serialNumber)
        {
            try
            {
                // Once an instance is cached, later calls return true at once, whatever serial
                // number they pass.
                if (DbService != null && DbInstance == null)
                {
                    // The loop does not stop at a match, so if several instances share the serial
                    // number, the last one listed wins.
                    foreach (var instance in DbService.GetInstancesByFile(ConfigFile))
                    {
                        if (instance.SerialNumber == serialNumber)
                        {
                            DbInstance = instance;
                        }
                    }

                    return DbInstance != null;
                }

                return true;
            }
            catch (System.Exception e)
            {
                // A failure is logged and reported as false rather than thrown to the caller.
                InternalLoggerService.GetLogger(new SqliteHelper().LoggerName)
                    ?.LogEx("Load db", e, true);
            }

            return false;
        }
        protected virtual void Dispose(bool disposing)
        {
            // Only a call with true, as made by Dispose(), releases the instance.
            if (!disposing)
            {
                return;
            }
            DbInstance?.Dispose();
            // Clearing the field means a later LoadDb looks the instance up again instead of
            // reusing a disposed one.
            DbInstance = null;
        }
    }
}

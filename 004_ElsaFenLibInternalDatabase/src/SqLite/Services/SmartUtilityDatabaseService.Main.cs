using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Database.Model.DatabaseManagement;
using ElsaFen.LibInternal.Database.Model.Helpers.NhSession;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Database.Tools.Helpers;
using ElsaFen.LibInternal.Tools.Aggregators;
using NHibernate.Dialect;
using NHibernate.Driver;

namespace ElsaFen.LibInternal.Database.SqLite.Services
{
    /// <summary>
    /// Opens, creates and converts the program's SQLite databases and hands out one data layer and
    /// one set of device instances per file.
    /// </summary>
    public partial class SmartUtilityDatabaseService
    {
        /// <summary>
        /// File name of the empty database of the current version in the assembly folder. A new
        /// database is a copy of it; it is made from the schema on first use.
        /// </summary>
        public const string DefaultDatabase = "SmartUtilityDefault.sqlite";

        /// <summary>
        /// Name of the embedded schema from which the template is made.
        /// </summary>
        private const string SchemaResource = "SmartUtilityDefault.sql";

        private readonly object lockCopySqliteFile = new object();
        private readonly object lockCreateInstance = new object();
        private readonly List<ISQLiteDatabaseConverter> converters;
        private readonly ISQLiteDatabaseConverter bearingMerger;
        private ISmartUtilityDatabaseCacheService databaseCacheService;
        private IFilesAndFolders filesAndFolders;
        private ISqliteHelper sqliteHelper;

        /// <summary>
        /// Uses the registered logger service.
        /// </summary>
        public SmartUtilityDatabaseService()
            : this(ServiceAggregator.Contains<ILoggerService>() ? ServiceAggregator.Get<ILoggerService>() : null)
        {
        }

        public SmartUtilityDatabaseService(ILoggerService loggerService)
        {
            converters = new List<ISQLiteDatabaseConverter>
            {
                new SQLiteConversionHelperV34ToV35(loggerService),
                new SQLiteConversionHelperV35toV36(loggerService),
                new SQLiteConversionHelperV36toV37(loggerService),
            };
            // Run on a new database, the V34 converter only takes over the user's bearings of the
            // old bearing database.
            bearingMerger = new SQLiteConversionHelperV34ToV35(loggerService);
        }

        /// <summary>
        /// The data layers and instances of the open files: the registered cache, which the
        /// deleting also uses, else an own one.
        /// </summary>
        public ISmartUtilityDatabaseCacheService DatabaseCacheService
        {
            get => databaseCacheService ?? (databaseCacheService = ServiceAggregator.Contains<ISmartUtilityDatabaseCacheService>()
                ? ServiceAggregator.Get<ISmartUtilityDatabaseCacheService>()
                : new SmartUtilityDatabaseCacheService());
            set => databaseCacheService = value;
        }

        public IFilesAndFolders FilesAndFolders
        {
            get => filesAndFolders ?? (filesAndFolders = new FilesAndFolders());
            set => filesAndFolders = value;
        }

        public ISqliteHelper SqliteHelper
        {
            get => sqliteHelper ?? (sqliteHelper = new SqliteHelper());
            set => sqliteHelper = value;
        }

        /// <summary>
        /// The instances of an existing database file, converted to the current version; null for
        /// a missing file.
        /// </summary>
        /// <exception cref="DatabaseTooOldException">The file is of a version that cannot be converted.</exception>
        public List<ISmartUtilityDatabaseInstance> GetInstancesByFile(string fileName)
        {
            return FilesAndFolders.FileExists(fileName) ? CreateInstances(fileName, false) : null;
        }

        /// <summary>
        /// Creates the database file from the template, unless it exists, and returns its instances.
        /// </summary>
        public List<ISmartUtilityDatabaseInstance> CreateNewInstances(string fileName)
        {
            return CreateDatabaseFileAndInstances(fileName);
        }

        /// <summary>
        /// The data layer of a database file: the cached one, else a new one on a session of the
        /// SQLite dialect and driver. A missing file is created from the template; an older one is
        /// converted and repaired first when tryConvert is set. Null when the file cannot be used.
        /// </summary>
        /// <exception cref="DatabaseTooOldException">The file is of a version that cannot be converted.</exception>
        public IDataManagementService GetDataManagementService(string fileName, bool cacheDataLayer = true, bool tryConvert = true)
        {
            var cached = DatabaseCacheService.GetDataLayer(fileName);
            if (cached != null)
            {
                return cached;
            }

            if (!FilesAndFolders.FileExists(fileName))
            {
                CreateDatabaseFile(fileName, DefaultDatabase);
            }

            if (tryConvert)
            {
                if (!ConvertDatabase(fileName))
                {
                    return null;
                }

                if (DatabaseWasDamaged(fileName))
                {
                    RepairDatabase(fileName);
                }

                PatchDoubleBearingManufacturers(fileName);
            }

            var connectionString = SqliteHelper.GetConnectionString(fileName);
            var sessionFactory = new NhSessionFactory
            {
                Dialect = typeof(SQLiteDialect),
                ClientDriver = typeof(SQLite20Driver),
            };
            var sessionController = new DatabaseSessionController(DbTypes.SmartUtilityDatabase, connectionString, sessionFactory);
            if (!sessionController.CreateSession(connectionString))
            {
                return null;
            }

            var dataLayer = new SqLiteDataLayerService { MessageLogger = ServiceAggregator.Get<IMessageLogger>() };
            var service = new DataManagementService(sessionController, dataLayer)
            {
                BaseDirectory = Path.GetDirectoryName(fileName),
            };
            if (cacheDataLayer)
            {
                DatabaseCacheService.AddDataLayer(fileName, service, null);
            }

            return service;
        }

        /// <summary>
        /// Makes the template database at the given path from the embedded schema.
        /// </summary>
        private static void CreateTemplate(string path)
        {
            string schema;
            using (var stream = typeof(SmartUtilityDatabaseService).Assembly.GetManifestResourceStream(SchemaResource))
            using (var reader = new StreamReader(stream))
            {
                schema = reader.ReadToEnd();
            }

            // Written under another name first, so no half-made template is ever copied.
            var tempPath = path + ".tmp";
            File.Delete(tempPath);
            using (var connection = SqliteConnector.Connect(tempPath))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = schema;
                    command.ExecuteNonQuery();
                }
            }

            SQLiteConnection.ClearAllPools();
            File.Move(tempPath, path);
        }
    }
}

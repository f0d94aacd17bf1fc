using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Database.Model.Helpers.NhSession;
using ElsaFen.LibInternal.Database.SqLite.Services;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.LibInternal.Database.Model.Services;
using ElsaFen.LibInternal.SmcExportDaos;
using ElsaFen.LibInternal.Tools.EntityTranslator.Services;

namespace ElsaFen.Tests.Database
{
    /// <summary>
    /// Registers the database services as the program does and hands out fresh folders.
    /// </summary>
    internal static class DatabaseServices
    {
        private static readonly object Lock = new object();

        public static ISmartUtilityDatabaseService Register()
        {
            lock (Lock)
            {
                if (!ServiceAggregator.Contains<ILoggerService>())
                {
                    ServiceAggregator.Add<ILoggerService>(new LoggerService());
                }

                if (!ServiceAggregator.Contains<IMessageLogger>())
                {
                    ServiceAggregator.Add(ServiceAggregator.Get<ILoggerService>().GetLogger("Tests"));
                }

                if (!ServiceAggregator.Contains<ISmartUtilityDatabaseCacheService>())
                {
                    ServiceAggregator.Add<ISmartUtilityDatabaseCacheService>(new SmartUtilityDatabaseCacheService());
                }

                if (!ServiceAggregator.Contains<IFilesAndFolders>())
                {
                    ServiceAggregator.Add<IFilesAndFolders>(new FilesAndFolders());
                }

                if (!ServiceAggregator.Contains<IDeviceDeleteStatementBuilder>())
                {
                    ServiceAggregator.Add<IDeviceDeleteStatementBuilder>(new DeviceDeleteStatementBuilder<NhDevice>());
                    ServiceAggregator.Add<IJobConfigDeleteStatementBuilder>(new JobConfigDeleteStatementBuilder<NhJobConfig>());
                    ServiceAggregator.Add<ICharacteristicValueConfigDeleteStatementBuilder>(new CharacteristicValueConfigDeleteStatementBuilder<NhCharacteristicValueConfig>());
                }

                if (!ServiceAggregator.Contains<IOrderedWriter>())
                {
                    ServiceAggregator.Add<IOrderedWriter>(new OrderedWriter());
                }

                if (!ServiceAggregator.Contains<ISmartUtilityDatabaseService>())
                {
                    ServiceAggregator.Add<ISmartUtilityDatabaseService>(new SmartUtilityDatabaseService());
                }

                return ServiceAggregator.Get<ISmartUtilityDatabaseService>();
            }
        }

        /// <summary>
        /// Registers, beside the database services, what the imports get from the aggregator.
        /// </summary>
        public static ISmartUtilityDatabaseService RegisterImport()
        {
            lock (Lock)
            {
                ServiceAggregator.Add<IHelperFactory>(new ImportHelperFactory());
                ServiceAggregator.Add<IExtractContainerService>(new ExtractContainerService());
                ServiceAggregator.Add<IDeviceInformationFromContainerService>(new DeviceInformationFromContainerService());
                ServiceAggregator.Add<ITarHelperFactory>(new TarHelperFactory());
                ServiceAggregator.Add<IEntityTranslatorService>(new EntityTranslatorService());
                SmcEmailTranslatorRegister.RegisterTranslators(ServiceAggregator.Get<IEntityTranslatorService>());
            }

            return Register();
        }

        public static string NewFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "elsafen-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}

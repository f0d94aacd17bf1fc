using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;
using ElsaFen.LibInternal.Communication.SmartCheck.Services;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.LibInternal.Database.Model.Helpers.NhSession;
using ElsaFen.LibInternal.Database.Model.Services;
using ElsaFen.LibInternal.Database.SqLite.Services;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.EntityTranslator.Services;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibVisual.Wpf;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using ElsaFen.LibVisual.Wpf.Controls;
using ElsaFen.LibVisual.Wpf.Windows;
using ElsaFen.SmartUtility.Controllers;
using ElsaFen.SmartUtility.Helpers;

namespace ElsaFen.SmartUtility.ServiceAggregators
{
   /// <summary>
   /// Registers the application-wide services in ServiceAggregator, those that show windows apart
   /// (see <see cref="WindowServices"/>); later registrations fetch earlier ones back from the
   /// aggregator, so the order of the calls matters.
   /// </summary>
   public static class CommonServices
   {
      /// <summary>
      /// Инициализация всех начальных сервисов, необходимых для работы приложения
      /// </summary>
      /// <param name="loggerName">Название логгера</param>
      public static void InitializeServices(string loggerName)
      {
         // The logger is created first because the persistence, client factory and container
         // services below fetch IMessageLogger from the aggregator when they are built.
         var loggerService = new LoggerService();
         IMessageLogger logger = loggerService.GetLogger(loggerName);
         // Both the logger service and the named logger are registered, so callers can ask for
         // either interface.
         ServiceAggregator.Add<ILoggerService>(loggerService);
         ServiceAggregator.Add<IMessageLogger>(logger);
         //Диалог открытия файла
         ServiceAggregator.Add<IOpenFileDialog>(new OpenFileDialogContainer());
         //Буфер обмена
         ServiceAggregator.Add<IClipboard>(new ClipboardContainer());
         //ConfigurationsHelper
         ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
         //State-Service
         ServiceAggregator.Add<IStateService>(new StateService());
         //Ordnerauswahl
         ServiceAggregator.Add<IFolderBrowserDialog>(new Helpers.FolderBrowserDialog());

         //Persistence-Service
         ServiceAggregator.Add<IPersistenceService>(new PersistenceService(ServiceAggregator.Get<IMessageLogger>()));
         // The SQLite database of the measurements, which the use cases and the start get from
         // here; the database service and the deletion of devices share its cache.
         ServiceAggregator.Add<ISmartUtilityDatabaseCacheService>(new SmartUtilityDatabaseCacheService());
         ServiceAggregator.Add<ISmartUtilityDatabaseService>(new SmartUtilityDatabaseService());
         // What the import of device data into the database gets from here.
         ServiceAggregator.Add<IFilesAndFolders>(new FilesAndFolders());
         ServiceAggregator.Add<IOrderedWriter>(new OrderedWriter());
         ServiceAggregator.Add<IHelperFactory>(new ImportHelperFactory());
         ServiceAggregator.Add<IExtractContainerService>(new ExtractContainerService());
         ServiceAggregator.Add<IDeviceInformationFromContainerService>(new DeviceInformationFromContainerService());
         // What the deletion of devices from the database gets from here.
         ServiceAggregator.Add<IDeviceDeleteStatementBuilder>(new DeviceDeleteStatementBuilder<NhDevice>());
         ServiceAggregator.Add<IJobConfigDeleteStatementBuilder>(new JobConfigDeleteStatementBuilder<NhJobConfig>());
         ServiceAggregator.Add<ICharacteristicValueConfigDeleteStatementBuilder>(new CharacteristicValueConfigDeleteStatementBuilder<NhCharacteristicValueConfig>());
         //Device information service
         ServiceAggregator.Add<IDeviceInformationService>(LibInternal.Communication.Services.SuDeviceInformationService.DeviceInformationService);

         // Entity translator service
         ServiceAggregator.Add<IEntityTranslatorService>(new EntityTranslatorService());
         // Translators are registered into the already-registered translator service before the
         // client factory receives it, so the factory gets a service that already holds them.
         LibInternal.Communication.SmartCheck.Helpers.TranslatorRegister.RegisterTranslators(ServiceAggregator.Get<IEntityTranslatorService>());
         // A second set of translators goes into the same service instance; both register calls
         // share one translator service.
         LibInternal.SmcExportDaos.SmcEmailTranslatorRegister.RegisterTranslators(ServiceAggregator.Get<IEntityTranslatorService>());

         // Verbindungen Service
         ServiceAggregator.Add<ISmartClientFactoryService>(new SmartClientFactoryService(ServiceAggregator.Get<IEntityTranslatorService>(), ServiceAggregator.Get<IMessageLogger>()));

         // SSH Factory
         ServiceAggregator.Add<ISshCopyFactory>(new SshCopyFactory());

         //Service zur Ermittlung, von aktiven Devices (Nicht der view_updated-Service!)
         ServiceAggregator.Add<IDeviceStatusQuery>(new TcpCommunicationListenerService(ServiceAggregator.Get<IDeviceInformationService>(), ServiceAggregator.Get<ISmartClientFactoryService>(), UdpCommunicationOptionsHelper.GetUdpCommunicationOptions(true).SearchIntervalMs.GetValueOrDefault()));
         //Service zur ermittlung von ViewUpdated-Verbindungen
         ServiceAggregator.Add<IDeviceStatusService>(DeviceStatusService.ServiceInstance);

         // DataContainer Services
         ServiceAggregator.Add<IContainerFactory>(new ContainerFactory(ServiceAggregator.Get<IMessageLogger>()));

         // First start controller
         ServiceAggregator.Add<IController>(new ApplicationFirstStartController());

         // Tar helper factory
         ServiceAggregator.Add<ITarHelperFactory>(new TarHelperFactory());

         // The viewer that the load data wizard opens on the loaded data.
         ServiceAggregator.Add<IViewerShowHelper>(new ViewerShowHelper());
      }
   }

   /// <summary>
   /// Registers the services that show windows (dialogs, message boxes, progress); they come after
   /// the common services, whose logger they use.
   /// </summary>
   public static class WindowServices
   {
      /// <summary>
      /// Registers the dialog, message, password and progress services.
      /// </summary>
      public static void InitializeServices()
      {
         //ModalDialogs
         ServiceAggregator.Add<IModalDialogService>(new ModalDialogService<WindowWhite>(ApplicationKind.Wpf));
         //Messagebox
         ServiceAggregator.Add<IWpfMessageService>(new WpfMessageService<MessageControl, MessageContent>());
         //PasswordMessage
         ServiceAggregator.Add<IWpfPasswordService>(new WpfPasswordService<PasswordInputControl, MessageContent>());
         // Progress Service
         ServiceAggregator.Add<IMultipleProgressService>(new MultipleProgressService());
      }
   }
}

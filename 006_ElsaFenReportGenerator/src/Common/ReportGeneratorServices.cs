/*
 * Registers the report generator's logging, messaging, state, persistence, device communication
 * and database services in the static ServiceAggregator, so that later code can fetch each one by
 * its interface. This must run before any code calls ServiceAggregator.Get for these interfaces.
 * Several registrations fetch earlier ones through Get while they are built. The statement order
 * therefore matters: the message logger comes before persistence, the client factory and the
 * container factory, and the entity translator comes before the client factory.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.LoggingWrapper;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;
using ElsaFen.LibInternal.Communication.SmartCheck.Services;
using ElsaFen.LibInternal.Database.Model.Helpers.NhSession;
using ElsaFen.LibInternal.Database.SqLite.Services;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.EntityTranslator.Services;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibVisual.Wpf;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using ElsaFen.LibVisual.Wpf.Controls;

namespace ElsaFen.ReportGenerator.Common
{
	/// <summary>
	/// Common services for ReportGenerator Application
	/// </summary>
	public static class ReportGeneratorServices
	{
		/// <summary>
		/// Initializes all services
		/// </summary>
		/// <param name="loggerName">file name of logger</param>
		public static void InitializeServices(string loggerName)
		{
			// Logging
			var loggerService = new LoggerService();
			// GetLogger is reached through the FrameworkWrapper type, and the logger it returns is
			// named by loggerName.
			var logger = ((FrameworkWrapper)loggerService).GetLogger(loggerName);

			ServiceAggregator.Add<ILoggerService>(loggerService);
			// This must come before any registration below that fetches IMessageLogger, or the
			// later Get calls would find nothing.
			ServiceAggregator.Add<IMessageLogger>(logger);

			// Messaging
			ServiceAggregator.Add<IWpfMessageService>(new WpfMessageService<MessageControl, MessageContent>());

			// State
			ServiceAggregator.Add<IStateService>(new StateService());

			// Persistence
			ServiceAggregator.Add<IPersistenceService>(new PersistenceService(ServiceAggregator.Get<IMessageLogger>()));

			// FFT-Transfer
			ServiceAggregator.Add<IDeviceInformationService>(SuDeviceInformationService.DeviceInformationService);
			ServiceAggregator.Add<IEntityTranslatorService>(new EntityTranslatorService());
			// The translators are registered on the same instance that was just added, before the
			// smart client factory receives it.
			TranslatorRegister.RegisterTranslators(ServiceAggregator.Get<IEntityTranslatorService>());

			ServiceAggregator.Add<ISmartClientFactoryService>(
				new SmartClientFactoryService(ServiceAggregator.Get<IEntityTranslatorService>(),
											  ServiceAggregator.Get<IMessageLogger>()));

			ServiceAggregator.Add<ISshCopyFactory>(new SshCopyFactory());

			// The listener is built from the device information service and the client factory
			// registered above, plus the UDP search interval; GetValueOrDefault turns a missing
			// interval into 0.
			ServiceAggregator.Add<IDeviceStatusQuery>(
				new TcpCommunicationListenerService(ServiceAggregator.Get<IDeviceInformationService>(),
												  ServiceAggregator.Get<ISmartClientFactoryService>(),
												  UdpCommunicationOptionsHelper.GetUdpCommunicationOptions(true).SearchIntervalMs.GetValueOrDefault()));

			// Like the device information service, this registers an existing static instance
			// instead of a new object.
			ServiceAggregator.Add<IDeviceStatusService>(DeviceStatusService.ServiceInstance);

			//ContainerFactory
			ServiceAggregator.Add<IContainerFactory>(new ContainerFactory(ServiceAggregator.Get<IMessageLogger>()));

			// SUI database and Cache Services
			ServiceAggregator.Add<ISmartUtilityDatabaseService>(new SmartUtilityDatabaseService());
			// These last registrations fetch nothing from the aggregator, so their order among
			// themselves does not matter.
			ServiceAggregator.Add<IClipboard>(new ClipboardContainer());
			ServiceAggregator.Add<ISmartUtilityDatabaseCacheService>(new SmartUtilityDatabaseCacheService());
			ServiceAggregator.Add<ISQLiteGuidMapReader>(new SQLiteGuidMapReader());
		}
	}
}

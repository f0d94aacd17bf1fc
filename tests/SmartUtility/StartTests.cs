using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.SmartUtility.ServiceAggregators;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class StartTests
    {
        [Fact]
        public void AddServicesRegistersEveryServiceThatTheJobsFetch()
        {
            // AddServices' registrations but the window services, which need WPF.
            CommonServices.InitializeServices("SmartUtility");
            Writers.InitializeServices();
            WritersDependedServieces.InitializeServices();
            try
            {
                Assert.NotNull(ServiceAggregator.Get<IMessageLogger>());
                Assert.NotNull(ServiceAggregator.Get<IConfigurationHelper>());
                Assert.NotNull(ServiceAggregator.Get<IPersistenceService>());
                Assert.NotNull(ServiceAggregator.Get<ISmartUtilityDatabaseService>());
                Assert.NotNull(ServiceAggregator.Get<IHelperFactory>());
                Assert.NotNull(ServiceAggregator.Get<IExtractContainerService>());
                Assert.NotNull(ServiceAggregator.Get<IDeviceInformationFromContainerService>());
                Assert.NotNull(ServiceAggregator.Get<IOrderedWriter>());
                Assert.NotNull(ServiceAggregator.Get<IDeviceDeleteStatementBuilder>());
                Assert.NotNull(ServiceAggregator.Get<IEntityTranslatorService>());
                Assert.NotNull(ServiceAggregator.Get<ISmartClientFactoryService>());
                Assert.NotNull(ServiceAggregator.Get<IDeviceStatusQuery>());
                Assert.NotNull(ServiceAggregator.Get<IDeviceStatusService>());
                Assert.NotNull(ServiceAggregator.Get<IContainerFactory>());
                Assert.NotNull(ServiceAggregator.Get<IController>());
                Assert.NotNull(ServiceAggregator.Get<IViewerShowHelper>());
                Assert.NotNull(ServiceAggregator.Get<IWriterService>());
                Assert.NotNull(ServiceAggregator.Get<IManualCommunicationService>());
            }
            finally
            {
                ServiceAggregator.Shutdown();
            }
        }
    }
}

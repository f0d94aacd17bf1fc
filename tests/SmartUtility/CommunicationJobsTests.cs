using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Threading;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;
using ElsaFen.LibInternal.Communication.SmartCheck.Services;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.FirmwareContainer;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.UserConfiguration.Interfaces;
using ElsaFen.SmartUtility.BusinessEntities;
using ElsaFen.SmartUtility.Controllers;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.SmartUtility.UseCases.Communication.Models;
using ElsaFen.SmartUtility.UseCases.Communication.ViewModels;
using ElsaFen.Tests.Communication;
using ElsaFen.Tests.Database;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    /// <summary>
    /// The sensor jobs of the communication wizards below WPF: each model's action against the
    /// device stand-in, with the services registered as the program registers them. Each job runs
    /// on a thread of its own (model and device calls together, as a progress worker runs them):
    /// under Mono a WCF call leaves an ambient transaction on its thread, which later SQLite work of
    /// other tests on the test thread would enlist in.
    /// </summary>
    public class CommunicationJobsTests
    {
        public CommunicationJobsTests()
        {
            CommunicationServices.Register();
            ServiceAggregator.Add<IManualCommunicationService>(new ManualCommunicationService());
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            ServiceAggregator.Add<IWpfMessageService>(new Messages());
            ServiceAggregator.Add<IOpenFileDialog>(new OpenFileDialogContainer());
            ServiceAggregator.Add<IContainerFactory>(new ContainerFactory(ServiceAggregator.Get<IMessageLogger>()));
        }

        /// <summary>
        /// Manual add: an empty address is refused before any connection; the sensor at the address
        /// and port entered is asked for its device information and handed to the wizard.
        /// </summary>
        [Fact]
        public void ManualAddRefusesAnEmptyAddressAndTakesTheSensorAtTheAddress()
        {
            using (var device = new DeviceStandInProcess("--serial", "200050", "--name", "Fan"))
            {
                var model = CommunicationServices.OnOwnThread(() =>
                {
                    var controller = new ManualAddSensorController();
                    var added = ((ManualAddSensorViewModel)controller.SetupViewModel()).Model;
                    added.IpAdress = " ";
                    Assert.False(added.IsValidIpAdress());
                    added.IpAdress = "127.0.0.1";
                    added.Port.Value = device.Port;
                    Assert.True(added.IsValidIpAdress() && added.IsValidPort() && added.IsValidUsername() && added.IsValidPassword());
                    added.CheckConnection();
                    return added;
                });

                Assert.True(model.ValidSensor);
                Assert.Equal("200050", model.NewSensor.SerialNumber);
                Assert.Equal("Fan", model.NewSensor.Name);
                Assert.Equal(device.Port.ToString(), model.NewSensor.TcpPort);
            }
        }

        /// <summary>
        /// Load configuration writes the selected sensor's configuration below the folder chosen,
        /// under the name entered; send configuration stores that file, once changed, on another
        /// sensor. (Under Mono the models have no dispatcher, so their result rows are not shown;
        /// the files and the sensor are checked.)
        /// </summary>
        [Fact]
        public void LoadConfigurationWritesTheConfigurationAndSendConfigurationStoresIt()
        {
            var folder = DatabaseServices.NewFolder();
            CommunicationServices.OnOwnThread(() =>
            {
                using (var source = new DeviceStandInProcess("--serial", "200061", "--name", "Press"))
                using (var target = new DeviceStandInProcess("--serial", "200062", "--name", "Mill"))
                {
                    var load = new CommunicationLoadConfigurationModel { DirectoryName = folder, FileName = "Press" };
                    load.SelectedDevices.Add(CommunicationServices.AddDevice(source, "200061"));
                    load.LoadConfiguration();
                    var file = Assert.Single(Directory.GetFiles(folder, "*.sc3", SearchOption.AllDirectories));
                    Assert.Equal(Path.Combine("200061", "Press.sc3"), Path.Combine(Path.GetFileName(Path.GetDirectoryName(file)), Path.GetFileName(file)));
                    var saved = new NhConfigurationSaveTypeReader().ReadFromFile(file);
                    saved.Configuration.JobConfigs.First(job => job.ReadOnly != true).Name = "Sent job";
                    new NhConfigurationSaveTypeWriter().WriteContainer(saved, file, null);

                    var targetInformation = CommunicationServices.AddDevice(target, "200062");
                    var send = new CommunicationSendConfigurationModel { SendConfigurationFullFilename = file };
                    send.SelectedDevices.Add(targetInformation);
                    send.SendConfiguration();

                    Assert.Contains(CommunicationServices.DownLoadActiveConfiguration(targetInformation).GetData<NhConfigurationWrapper>().Data.JobConfigs, job => job.Name == "Sent job");
                }
            });
        }

        /// <summary>
        /// Load data: the selected sensor's measured data, trends, log book and configuration are
        /// downloaded into its folder below the data folder chosen.
        /// </summary>
        [Fact]
        public void LoadDataDownloadsTheSensorsDataIntoTheDataFolder()
        {
            var folder = DatabaseServices.NewFolder();
            CommunicationServices.OnOwnThread(() =>
            {
                using (var device = new DeviceStandInProcess("--serial", "200090", "--name", "Lathe"))
                {
                    var model = new CommunicationLoadDataModel { LoadDataDirectory = folder };
                    model.SelectedDevices.Add(CommunicationServices.AddDevice(device, "200090"));
                    model.LoadData();
                }
            });

            var files = Directory.GetFiles(Path.Combine(folder, "200090")).Select(Path.GetExtension).ToList();
            Assert.Contains(".suvinfo", files);
            Assert.Contains(".sd2", files);
            Assert.Contains(".sl2", files);
            Assert.Contains(".sc3", files);
        }

        /// <summary>
        /// Send firmware: the firmware file chosen is copied over SSH onto the sensors ticked on the
        /// summary page (OpenSSH's server stands for the sensor's), and the sensor runs it after
        /// its restart. (Under Mono the models have no dispatcher, so the summary row the check
        /// gives is set up here.)
        /// </summary>
        [Fact]
        public void SendFirmwareUpdatesTheTickedSensor()
        {
            var updateDirectory = Directory.CreateDirectory(((SshCopyFactory)ServiceAggregator.Get<ISshCopyFactory>()).RemoteDirectory).FullName;
            var firmwareFile = Path.Combine(DatabaseServices.NewFolder(), "firmware.sf1");
            ElsaFen.Tests.LibInternal.FirmwareContainerTests.WriteFirmware(firmwareFile, "3.5.0", Encoding.ASCII.GetBytes("firmware 3.5.0"));
            try
            {
                CommunicationServices.OnOwnThread(() =>
                {
                    using (new SshServerProcess())
                    using (var device = new DeviceStandInProcess("--serial", "200040", "--firmware", "3.4.0", "--update-dir", updateDirectory))
                    {
                        var model = new CommunicationSendFirmwareModel { FirmwareFile = firmwareFile, ResultContainer = new ResultContainer() };
                        model.Container = ServiceAggregator.Get<IContainerFactory>().GetUpdateContainer(firmwareFile);
                        model.SelectedDevices.Add(CommunicationServices.AddDevice(device, "200040"));
                        model.ResultContainer.Results.Add(new UiResult { SerialNumber = "200040", Selected = true });
                        model.PerformFirmwareUpdate();

                        var versions = CommunicationServices.Run(callback =>
                            new ManualCommunicationService().GetVersionInfo(new List<string> { "200040" }, new CommunicationSettings(true), callback));
                        Assert.Equal("3.5.0", Assert.Single(versions).VersionInfo[VersionInfoHelper.Firmware].Value);
                    }
                });
            }
            finally
            {
                Directory.Delete(updateDirectory, true);
            }
        }

        /// <summary>
        /// Send firmware's check: a rescue-based firmware file that needs a newer maintenance system
        /// than the sensor has (one in maintenance mode, whose versions are known without asking it)
        /// gives the sensor's summary row that hint.
        /// </summary>
        [Fact]
        public void SendFirmwareCheckShowsTheMaintenanceSystemHintOfARescueFirmware()
        {
            var firmwareFile = Path.Combine(DatabaseServices.NewFolder(), "firmware.sf2");
            var header = new FirmwareInfo(SmartProductId.ProductSmartCheck, "3.5.0", "hash") { MinimumMaintenanceVersion = "2.0" };
            using (var writer = new BinaryWriter(File.Create(firmwareFile)))
            {
                // magic, key store version and initial vector, no payload, header, signature, their size, magic
                writer.Write(Encoding.ASCII.GetBytes("SMF2"));
                writer.Write(new byte[32]);
                writer.Write(Encoding.UTF8.GetBytes(header.ToXml()));
                writer.Write(new byte[256]);
                writer.Write(32L);
                writer.Write(Encoding.ASCII.GetBytes("SMF2"));
            }

            var model = new CommunicationSendFirmwareModel { FirmwareFile = firmwareFile };
            model.SelectedDevices.Add(new DeviceInformation { SerialNumber = "200041", MaintenanceMode = true, FirmwareVersionString = "3.4.0", MaintenanceVersionString = "1.0" });
            model.CheckFirmwareCompatibility();

            Assert.Equal(Strings.HintCommunicationFirmwareUpdateRequiresHigherFirmware, Assert.Single(ActionResultHelper.GetResult()).Result);
        }

        /// <summary>
        /// Send firmware's summary: where the sensors keep their configuration but not their data
        /// over the update (as in the light edition), the warning before the update tells of the
        /// loss of the data alone.
        /// </summary>
        [Fact]
        public void SendFirmwareSummaryWarnsOfTheDataLossAloneWhenTheConfigurationIsKept()
        {
            var messages = new Messages();
            messages.Answers.Enqueue(ModalResult.Ok);
            ServiceAggregator.Add<IWpfMessageService>(messages);
            var page = new FirmwareUpdateSummaryWizardPageViewModel(null, "CaptionCommunicationUpdateFirmware", "HintCommunicationFirmwareUpdateProcedure", new LightEdition()) { Model = new CommunicationSendFirmwareModel() };

            Assert.True(page.CanBeLeft());
            Assert.Equal(Strings.HintCommunicationFirmwareWarningDataLoss + " " + Strings.HintCommunicationFirmwareUpdateProcedure, Assert.Single(messages.Warnings));
        }

        /// <summary>
        /// Configure a sensor: the network settings entered for the sensor found by discovery are
        /// sent over UDP; the sensor's answer, with the settings it took, updates the sensor list
        /// and gives a successful result row. The model runs on a thread with a dispatcher, which
        /// takes the answers from the UDP thread, as the wizard's window thread does. (Under Mono,
        /// Dispatcher.Invoke queues the answer for that thread and then throws on the UDP thread
        /// instead of waiting; the page's input check is left out: it clears its error marks with
        /// null, which Mono's WindowsBase refuses for a dependency property.)
        /// </summary>
        [Fact]
        public void ConfigureSensorSendsTheNetworkSettingsOverUdp()
        {
            CommunicationServices.UdpOnLoopback();
            var devices = ServiceAggregator.Get<IDeviceInformationService>();
            try
            {
                using (new DeviceStandInProcess("--serial", "200070", "--name", "Pump", "--mac", "02:00:00:00:00:70", "--udp-port", "18001"))
                using (var udp = new UdpCommunicationService())
                {
                    ServiceAggregator.Add<IUdpCommunicatorService>(udp);
                    DeviceInformation found = null;
                    Assert.True(CommunicationServices.WaitFor(() => devices.TryGetDeviceInformation("200070", out found)));
                    found.User = "admin";
                    found.Password = new CryptedString("admin");
                    var wizard = CommunicationServices.OnOwnThread(() =>
                    {
                        var progress = new WorkerProgressService();
                        ServiceAggregator.Add<IMultipleProgressService>(progress);
                        var wizardModel = new CommunicationWizardModel(null) { ResultContainer = new ResultContainer() };
                        wizardModel.SelectedDevices.Add(found);
                        var model = new CommunicationConfigureSensorModel();
                        model.FillConfigureSensorContainer(wizardModel);
                        model.ConfigureSensorContainer.Name = "Pump 2";
                        model.ConfigureSensorContainer.Hostname = "pump-2";
                        model.ConfigureSensorContainer.NetmaskPartThree = "255";
                        var frame = new DispatcherFrame();
                        progress.RegisterProgressFormClosed((sender, e) => frame.Continue = false);
                        using (new Timer(state => progress.ProgressCanceled = true, null, 15000, Timeout.Infinite))
                        {
                            model.ConfigureSensors();
                            Dispatcher.PushFrame(frame);
                        }

                        return wizardModel;
                    });

                    Assert.Equal(Strings.successful, Assert.Single(wizard.ResultContainer.Results).Message);
                    var taken = devices.GetDeviceSpecificInformation("200070");
                    Assert.Equal("Pump 2", taken.Name);
                    Assert.Equal("pump-2", taken.Hostname);
                    Assert.Equal("255.255.0.0", taken.Netmask);
                }
            }
            finally
            {
                ServiceAggregator.Add<IMultipleProgressService>(new SynchronousProgressService());
                devices.RemoveDeviceInformation("200070");
            }
        }

        /// <summary>
        /// The sensor list of the wizards: manually added sensors are listed while offline, and a
        /// refresh asks each one for its state, so a reachable one shows online with its alarm
        /// state and an unreachable one stays offline.
        /// </summary>
        [Fact]
        public void SensorListShowsTheManualSensorsWithTheirStatus()
        {
            var devices = ServiceAggregator.Get<IDeviceInformationService>();
            Settings.Instance.Proto.AnalyseOptions.LastSortedColumn = "Name";
            ServiceAggregator.Add<IDeviceStatusService>(DeviceStatusService.ServiceInstance);
            using (var device = new DeviceStandInProcess("--serial", "200080", "--name", "Saw"))
            using (var listener = new TcpCommunicationListenerService(devices, ServiceAggregator.Get<ISmartClientFactoryService>()))
            using (var model = new SelectSensorModel())
            {
                var reachable = CommunicationServices.AddDevice(device, "200080");
                var unreachable = CommunicationServices.AddDevice(DeviceStandInProcess.FreePort(SocketType.Stream, ProtocolType.Tcp), "200081");
                DeviceStatusService.ServiceInstance.ServicesToCall.Add(listener);
                try
                {
                    Assert.Contains(reachable, model.Devices);
                    Assert.Contains(unreachable, model.Devices);

                    model.RefreshSensorList();

                    Assert.True(CommunicationServices.WaitFor(() => reachable.Online));
                    Assert.Equal(AlarmStatus.NoAlarm, reachable.Alarmstate);
                    Assert.False(unreachable.Online);
                    Assert.Contains(unreachable, model.Devices);
                }
                finally
                {
                    DeviceStatusService.ServiceInstance.ServicesToCall.Remove(listener);
                    devices.RemoveDeviceInformation("200080");
                    devices.RemoveDeviceInformation("200081");
                }
            }
        }

        /// <summary>
        /// Progress dialog of the configure job: as the program's progress window does, each job
        /// runs on a worker thread, and the window closes on the thread that opened it when the
        /// last job has ended.
        /// </summary>
        private sealed class WorkerProgressService : IMultipleProgressService
        {
            private readonly Dispatcher window = Dispatcher.CurrentDispatcher;
            private readonly Dictionary<Guid, Tuple<DoWorkEventHandler, object[]>> jobs = new Dictionary<Guid, Tuple<DoWorkEventHandler, object[]>>();
            private EventHandler closed;
            private int running;

            public int MaxThreads { get; set; }
            public int NumOfShownProgressBars { get; set; }
            public object ResultObject { get; set; }
            public bool ProgressCanceled { get; set; }
            public bool ShowOverAll { get; set; }
            public string Title { set { } }
            public bool OverAllMarquee { get; set; }
            public int OverAllStepsCount { get; set; }
            public bool CancelEnabled { get; set; }
            public bool DialogIsShown => running > 0;

            public void RegisterProgressFormClosed(EventHandler eventHandler) => closed += eventHandler;
            public void UnRegisterProgressFormClosed(EventHandler eventHandler) => closed -= eventHandler;
            public void InitMultipleProgressService(bool showOverall, string title, int maxThreads, int numOfShownProgressbars) => ProgressCanceled = false;

            public Guid AddProgress(string title, int steps, bool marque, DoWorkEventHandler workEvent, object[] parameters)
            {
                var identifier = Guid.NewGuid();
                jobs[identifier] = Tuple.Create(workEvent, parameters.Concat(new object[] { identifier }).ToArray());
                return identifier;
            }

            public void StartProgress(Guid identifier, int memoryNeededInMb)
            {
                var job = jobs[identifier];
                Interlocked.Increment(ref running);
                new Thread(() =>
                {
                    job.Item1(this, new DoWorkEventArgs(job.Item2));
                    if (Interlocked.Decrement(ref running) == 0)
                    {
                        window.BeginInvoke(DispatcherPriority.Normal, new Action(() => closed?.Invoke(this, EventArgs.Empty)));
                    }
                }).Start();
            }

            public void RegisterSingleProgressFinished(EventHandler<EventArgs<Guid>> eventHandler) { }
            public void UnRegisterSingleProgressFinished(EventHandler<EventArgs<Guid>> eventHandler) { }
            public void SetProgressStyle(Guid identifier, bool marquee) { }
            public void StepOverall(string title) { }
            public void StepProgress(Guid identifier, string title) { }
            public void SetProgressTitle(Guid identifier, string title) { }
            public void SetOverallTitle(string title) { }
            public void ResetStepsCount(Guid identifier, int steps, int position) { }
            public void ResetProgressBar(Guid identifier, int totalSteps) { }
            public void CancelProgressAllowed(Guid identifier) { }
            public int CurrentPostion(Guid identifier) => 0;
            public int MaxSteps(Guid identifier) => 0;
            public void Dispose() { }
        }

        /// <summary>The light edition of the program: only its product id is asked.</summary>
        private sealed class LightEdition : IProductManager
        {
            public Guid ApplicationGuid => ProductGuids.SmartUtilityLightGuid;
            public string ApplicationName { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public bool CanCheckForUpdate => throw new NotSupportedException();
            public string Description => throw new NotSupportedException();
            public string FsFriendlyName => throw new NotSupportedException();
            public string Name => throw new NotSupportedException();
            public Version ProductVersion => throw new NotSupportedException();
            public string Suffix => throw new NotSupportedException();
            public string StartupLanguage => throw new NotSupportedException();
            public string UpdateUrl => throw new NotSupportedException();
            public string GetImageResourceName(string image) => throw new NotSupportedException();
            public SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection) => throw new NotSupportedException();
            public void Initialize(string name, NameValueCollection config) => throw new NotSupportedException();
            public void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection) => throw new NotSupportedException();
            public void UpdateStartupLanguage(string value) => throw new NotSupportedException();
            public void SaveSettings() => throw new NotSupportedException();
        }
    }
}

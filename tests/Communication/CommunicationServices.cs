using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Threading;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.EntityTranslator.Services;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Services;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// The services the device communication takes from the ServiceAggregator, registered as the
    /// program's CommonServices does; only the progress service, a WPF dialog in the program, is the
    /// test's own and runs each job at once on the calling thread.
    /// </summary>
    internal static class CommunicationServices
    {
        private static readonly object Sync = new object();

        public static void Register()
        {
            lock (Sync)
            {
                if (ServiceAggregator.Contains<ISmartClientFactoryService>())
                {
                    return;
                }

                var logger = new LoggerService().GetLogger("Tests");
                ServiceAggregator.Add<IMessageLogger>(logger);
                ServiceAggregator.Add<IStateService>(new StateService());
                ServiceAggregator.Add<IPersistenceService>(new PersistenceService(logger));
                ServiceAggregator.Add<IDeviceInformationService>(SuDeviceInformationService.DeviceInformationService);
                var translatorService = new EntityTranslatorService();
                ServiceAggregator.Add<IEntityTranslatorService>(translatorService);
                TranslatorRegister.RegisterTranslators(translatorService);
                ServiceAggregator.Add<ISmartClientFactoryService>(new SmartClientFactoryService(translatorService, logger));
                ServiceAggregator.Add<ISshCopyFactory>(new SshCopyFactory());
                ServiceAggregator.Add<IMultipleProgressService>(new SynchronousProgressService());
                // Registered by the program's Writers.InitializeServices: the downloads write through it.
                ServiceAggregator.Add<IWriterService>(new WriterService());
            }
        }

        /// <summary>
        /// Points the UDP discovery's telegrams at this machine and its answers at a free port.
        /// </summary>
        public static void UdpOnLoopback()
        {
            Settings.Instance.Proto.UdpCommunicationOptions = new UdpCommunicationOptions(true)
            {
                QueryListenPort = (ushort)DeviceStandInProcess.FreePort(SocketType.Dgram, ProtocolType.Udp),
                BroadcastAddress = "127.0.0.1"
            };
        }

        /// <summary>
        /// Makes the stand-in known to the program as a manually added sensor.
        /// </summary>
        public static DeviceInformation AddDevice(DeviceStandInProcess device, string serialNumber, string password = "admin")
        {
            return AddDevice(device.Port, serialNumber, password);
        }

        /// <summary>
        /// Makes a sensor at a port of this machine known to the program as a manually added sensor.
        /// </summary>
        public static DeviceInformation AddDevice(int port, string serialNumber, string password = "admin")
        {
            var information = new DeviceInformation
            {
                SerialNumber = serialNumber,
                Name = "Stand-in " + serialNumber,
                Address = "127.0.0.1",
                TcpPort = port.ToString(),
                User = "admin",
                Password = new CryptedString(password),
                ManuallSensor = true
            };
            // A sensor of that serial already known, say read back from the settings file of an
            // earlier run, takes the values in place and stays the instance the services update.
            SuDeviceInformationService.DeviceInformationService.SetDeviceSpecificInformation(information);
            return SuDeviceInformationService.DeviceInformationService.GetDeviceSpecificInformation(serialNumber);
        }

        /// <summary>
        /// Runs the device calls on a thread of their own, as the program's progress dialog does:
        /// under Mono a WCF call leaves an ambient System.Transactions transaction on its thread,
        /// which later SQLite work of other tests on that thread would enlist in.
        /// </summary>
        public static T OnOwnThread<T>(Func<T> work)
        {
            var result = default(T);
            ExceptionDispatchInfo failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    result = work();
                }
                catch (Exception e)
                {
                    failure = ExceptionDispatchInfo.Capture(e);
                }
            });
            thread.Start();
            thread.Join();
            failure?.Throw();
            return result;
        }

        public static void OnOwnThread(Action work) => OnOwnThread(() =>
        {
            work();
            return 0;
        });

        /// <summary>Waits up to 15 s for the condition; false if it did not come true.</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(15))
                {
                    return false;
                }

                Thread.Sleep(100);
            }

            return true;
        }

        /// <summary>The sensor's active configuration, downloaded as the program's exchange does.</summary>
        public static ExchangeWrapper DownLoadActiveConfiguration(DeviceInformation device)
        {
            var exchange = new ExchangeWrapper(ServiceAggregator.Get<ISmartClientFactoryService>(), device, new CommunicationSettings(true));
            Xunit.Assert.Equal(CommunicationResultState.Ok, exchange.DownLoadActiveConfiguration().ResultState);
            return exchange;
        }

        /// <summary>
        /// Runs a ManualCommunicationService job and hands back what its callback was given.
        /// </summary>
        public static List<CommunicationFinishedEventArgs> Run(Action<ManualCommunicationResultCallback> job)
        {
            var results = new List<CommunicationFinishedEventArgs>();
            job((sender, devices, finished) => results.AddRange(finished));
            return results;
        }
    }

    /// <summary>
    /// Progress service of the tests: a job added is run when it is started, on the calling thread,
    /// with its progress identifier after its parameters as the program's progress dialog hands it;
    /// the window closes after the last job.
    /// </summary>
    internal sealed class SynchronousProgressService : IMultipleProgressService
    {
        private readonly Dictionary<Guid, Tuple<DoWorkEventHandler, object[]>> jobs = new Dictionary<Guid, Tuple<DoWorkEventHandler, object[]>>();

        private EventHandler<EventArgs<Guid>> singleProgressFinished;

        private EventHandler progressFormClosed;

        public int MaxThreads { get; set; }

        public int NumOfShownProgressBars { get; set; }

        public object ResultObject { get; set; }

        public bool ProgressCanceled { get; set; }

        public bool ShowOverAll { get; set; }

        public string Title { set { } }

        public bool OverAllMarquee { get; set; }

        public int OverAllStepsCount { get; set; }

        public bool CancelEnabled { get; set; }

        public bool DialogIsShown => false;

        public void RegisterSingleProgressFinished(EventHandler<EventArgs<Guid>> eventHandler) => singleProgressFinished += eventHandler;

        public void UnRegisterSingleProgressFinished(EventHandler<EventArgs<Guid>> eventHandler) => singleProgressFinished -= eventHandler;

        public void RegisterProgressFormClosed(EventHandler eventHandler) => progressFormClosed += eventHandler;

        public void UnRegisterProgressFormClosed(EventHandler eventHandler) => progressFormClosed -= eventHandler;

        public void InitMultipleProgressService(bool showOverall, string title, int maxThreads, int numOfShownProgressbars)
        {
            ProgressCanceled = false;
        }

        public Guid AddProgress(string title, int steps, bool marque, DoWorkEventHandler workEvent, object[] parameters)
        {
            var identifier = Guid.NewGuid();
            jobs[identifier] = Tuple.Create(workEvent, parameters);
            return identifier;
        }

        public void StartProgress(Guid identifier, int memoryNeededInMb)
        {
            var job = jobs[identifier];
            jobs.Remove(identifier);
            job.Item1(this, new DoWorkEventArgs(job.Item2.Concat(new object[] { identifier }).ToArray()));
            singleProgressFinished?.Invoke(this, new EventArgs<Guid>(identifier));
            if (jobs.Count == 0)
            {
                // The window closes when its last job has ended.
                progressFormClosed?.Invoke(this, EventArgs.Empty);
            }
        }

        public void SetProgressStyle(Guid identifier, bool marquee)
        {
        }

        public void StepOverall(string title)
        {
        }

        public void StepProgress(Guid identifier, string title)
        {
        }

        public void SetProgressTitle(Guid identifier, string title)
        {
        }

        public void SetOverallTitle(string title)
        {
        }

        public void ResetStepsCount(Guid identifier, int steps, int position)
        {
        }

        public void ResetProgressBar(Guid identifier, int totalSteps)
        {
        }

        public void CancelProgressAllowed(Guid identifier)
        {
        }

        public int CurrentPostion(Guid identifier) => 0;

        public int MaxSteps(Guid identifier) => 0;

        public void Dispose()
        {
        }
    }
}

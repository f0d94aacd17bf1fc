using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers;
using Xunit;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// The jobs of the ManualCommunicationService against the device stand-in, with the services
    /// registered as the program registers them.
    /// </summary>
    public sealed class ManualCommunicationTests : IDisposable
    {
        private readonly string target = Path.Combine(Path.GetTempPath(), "downloads-" + Guid.NewGuid().ToString("N"));

        public ManualCommunicationTests()
        {
            CommunicationServices.Register();
        }

        [Fact]
        public void GetVersionInfoReadsTheVersionsOfTheDevice()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                using (var device = new DeviceStandInProcess("--serial", "200001", "--firmware", "3.4.1"))
                {
                    CommunicationServices.AddDevice(device, "200001");
                    var results = CommunicationServices.Run(callback =>
                        new ManualCommunicationService().GetVersionInfo(new List<string> { "200001" }, new CommunicationSettings(true), callback));

                    var result = Assert.Single(results);
                    Assert.Equal(CommunicationResultState.Ok, result.ResultState);
                    Assert.Equal("3.4.1", result.VersionInfo[VersionInfoHelper.Firmware].Value);
                    Assert.Equal("200001", result.VersionInfo[VersionInfoHelper.SerialNumber].Value);
                }
            });
        }

        [Fact]
        public void GetTimeDeviationReadsHowFarTheDeviceClockIsAhead()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                using (var device = new DeviceStandInProcess("--serial", "200008", "--clock-offset", "120"))
                {
                    CommunicationServices.AddDevice(device, "200008");
                    var results = CommunicationServices.Run(callback =>
                        new ManualCommunicationService().GetTimeDeviation(new List<string> { "200008" }, new CommunicationSettings(true), callback));

                    var result = Assert.Single(results);
                    Assert.Equal(CommunicationResultState.Ok, result.ResultState);
                    Assert.InRange(result.TimeDeviation.TotalSeconds, 110, 130);
                }
            });
        }

        [Fact]
        public void GetDeviceInfoReadsTheSensorFromItsAddress()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                using (var device = new DeviceStandInProcess("--serial", "200002", "--name", "Pump", "--firmware", "3.4.2", "--mac", "02:00:00:00:00:02"))
                {
                    DeviceInformation found = null;
                    var ok = false;
                    new ManualCommunicationService().GetDeviceInfo("127.0.0.1", device.Port.ToString(), "admin", "admin", new CommunicationSettings(true),
                        SmartProductId.ProductSmartCheck, (result, information) => { ok = result; found = information; });

                    Assert.True(ok);
                    Assert.Equal("200002", found.SerialNumber);
                    Assert.Equal("Pump", found.Name);
                    Assert.Equal("02:00:00:00:00:02", found.MacAdress);
                    Assert.Equal(new Version(3, 4, 2), found.FirmwareVersion);
                    Assert.Equal(device.Port.ToString(), found.TcpPort);
                }
            });
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                using (var device = new DeviceStandInProcess("--serial", "200003", "--password", "secret"))
                {
                    CommunicationServices.AddDevice(device, "200003", "wrong");
                    var results = CommunicationServices.Run(callback =>
                        new ManualCommunicationService().GetVersionInfo(new List<string> { "200003" }, new CommunicationSettings(true), callback));

                    var result = Assert.Single(results);
                    Assert.Equal(CommunicationResultState.Error, result.ResultState);
                    Assert.Null(result.VersionInfo?[VersionInfoHelper.Firmware]);
                }
            });
        }

        [Fact]
        public void SendConfigurationStoresTheConfigurationOfOneDeviceOnAnother()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                using (var source = new DeviceStandInProcess("--serial", "200004"))
                using (var target = new DeviceStandInProcess("--serial", "200005"))
                {
                    var sourceInformation = CommunicationServices.AddDevice(source, "200004");
                    var targetInformation = CommunicationServices.AddDevice(target, "200005");
                    var configuration = CommunicationServices.DownLoadActiveConfiguration(sourceInformation).GetData<NhConfigurationWrapper>().Configuration;
                    configuration.Configuration.JobConfigs.First(job => job.ReadOnly != true).Name = "Sent job";

                    var results = CommunicationServices.Run(callback =>
                        new ManualCommunicationService().SendConfiguration(new List<string> { "200005" }, new CommunicationSettings(true), configuration, callback));

                    Assert.Equal(CommunicationResultState.Ok, Assert.Single(results).ResultState);
                    var check = CommunicationServices.DownLoadActiveConfiguration(targetInformation);
                    var jobs = check.GetData<NhConfigurationWrapper>().Data.JobConfigs;
                    Assert.Contains(jobs, job => job.Name == "Sent job");
                    var targetDevice = check.GetData<NhFeaturesWrapper>().Data.Devices[0].CurrentUuid;
                    Assert.All(jobs, job => Assert.Equal(targetDevice, job.DeviceGuid));
                }
            });
        }

        [Fact]
        public void DownLoadConfigurationWritesTheConfigurationOfTheDevice()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                using (var device = new DeviceStandInProcess("--serial", "200006"))
                {
                    CommunicationServices.AddDevice(device, "200006");
                    SetTarget(CommunicationType.ManualConfiguration);
                    var results = CommunicationServices.Run(callback =>
                        new ManualCommunicationService().DownLoadConfiguration(new List<string> { "200006" }, new CommunicationSettings(true), callback));

                    Assert.Equal(CommunicationResultState.Ok, Assert.Single(results).ResultState);
                    var file = Assert.Single(Directory.GetFiles(Path.Combine(target, "200006")));
                    var saved = new NhConfigurationSaveTypeReader().ReadFromFile(file);
                    Assert.Contains(saved.Configuration.JobConfigs, job => job.Name == "Hourly vibration");
                }
            });
        }

        [Fact]
        public void DownLoadJobDataWritesTheMeasurementsOfAllJobsOrOfAPeriod()
        {
            CommunicationServices.OnOwnThread(() =>
            {
                using (var device = new DeviceStandInProcess("--serial", "200007"))
                {
                    var information = CommunicationServices.AddDevice(device, "200007");
                    var all = CommunicationServices.Run(callback =>
                    {
                        SetTarget(CommunicationType.ManualData, "all");
                        new ManualCommunicationService().DownLoadJobData(new List<string> { "200007" }, new CommunicationSettings(true), callback);
                    });
                    Assert.Equal(CommunicationResultState.Ok, Assert.Single(all).ResultState);
                    var allJobs = StoredJobs("all", "200007");
                    Assert.Contains(allJobs, job => job.CurrentUuid == information.LastFetchedJobDataUuid);

                    var times = allJobs.Select(job => job.TimeStamp).Distinct().OrderBy(time => time).ToList();
                    var period = times.Skip(times.Count - 3).ToList();
                    var some = CommunicationServices.Run(callback =>
                    {
                        SetTarget(CommunicationType.ManualData, "period");
                        new ManualCommunicationService().DownLoadJobData(new List<string> { "200007" }, new CommunicationSettings(true), period[0], period[2], callback);
                    });
                    Assert.Equal(CommunicationResultState.Ok, Assert.Single(some).ResultState);
                    Assert.Equal(period, StoredJobs("period", "200007").Select(job => job.TimeStamp).Distinct().OrderBy(time => time));
                }
            });
        }

        public void Dispose()
        {
            ServiceAggregator.Get<IStateService>().Remove("CommunicationFilename");
            if (Directory.Exists(target))
            {
                Directory.Delete(target, true);
            }
        }

        /// <summary>
        /// The folder the downloads are written to, handed over as the program's communication
        /// models hand it.
        /// </summary>
        private void SetTarget(CommunicationType type, string folder = "")
        {
            var state = ServiceAggregator.Get<IStateService>();
            state.Add("CommunicationFilename", Path.Combine(target, folder));
            state.Add("CommunicationType", type);
        }

        /// <summary>
        /// The jobs in the signal containers written for a device.
        /// </summary>
        private List<NhJobData> StoredJobs(string folder, string serialNumber)
        {
            return new NhJobDataTypeContainer(Path.Combine(target, folder, serialNumber, "Signals.s2a")).GetAllData();
        }
    }
}

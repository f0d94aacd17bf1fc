using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.Report;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Basics.Pipes;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.Database.Writer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Report.Helper;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.SmartUtility.Controllers;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.UseCases.RescanFolder;
using ElsaFen.SmartUtility.UseCases.Report.Models;
using ElsaFen.Tests.Database;
using Xunit;

namespace ElsaFen.Tests.Reports
{
    /// <summary>
    /// The report jobs, run as the program runs them: the options saved by ReportSettingsHelper, a
    /// PipeReceiver listening, ReportGeneratorHelper starting the report process (ReportGenerator.exe)
    /// on the options file, the results and progress coming back over the pipe. Each device has a
    /// database of its own, made here.
    /// </summary>
    public class ReportProcessTests
    {
        private static readonly DateTime Measured = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc);

        private readonly string folder = DatabaseServices.NewFolder();

        [Fact]
        public void DeviceInfoReportShowsTheDevice()
        {
            var run = Run(Options("#TableDeviceInfo#", Device("Pump", "00:07:5B:00:11:22")));

            var row = Assert.Single(run.Results);
            Assert.Equal(ActionResultIcon.IconGreen, row.ResultState);
            var document = File.ReadAllText(row.ReportDocumentFilename);
            Assert.Contains("Pump", document);
            Assert.Contains("00:07:5B:00:11:22", document);
            Assert.Contains(run.Progress, p => p.DeviceSerialNumber == "00:07:5B:00:11:22");
        }

        [Fact]
        public void SensorsSelectedOnTheWizardsFirstPageAreReportedFromTheDatabaseOfTheirFolder()
        {
            Device("Pump", "00:07:5B:00:11:22");
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            ServiceAggregator.Add<IDeviceInformationService>(SuDeviceInformationService.DeviceInformationService);
            var options = Options("#TableTrendReportShort#");
            using (var page = new ReportPageSelectSensorModel { ReportOptions = options })
            {
                new RescanFolderHelper { SensorInfo = page.Devices }.GetSensorsFromFiles(folder);
                Assert.Single(page.Devices).Selected = true;
                Assert.True(page.Save());
            }

            var row = Assert.Single(Run(options).Results);

            Assert.Equal(ActionResultIcon.IconGreen, row.ResultState);
            Assert.Contains("Vibration RMS", File.ReadAllText(row.ReportDocumentFilename));
        }

        [Fact]
        public void ControllerGathersTheResultsOfTheReportProcessesItStarts()
        {
            var options = Options("#DeviceName#", Device("Pump", "00:07:5B:00:11:22"), Device("Fan", "00:07:5B:00:33:44"));
            var controller = new ReportController();

            Generate(controller, options);

            var rows = controller.InternalReportResultHelper.ReportResult;
            Assert.Equal(new[] { "00:07:5B:00:11:22", "00:07:5B:00:33:44" }, rows.Select(r => r.SerialNumber).OrderBy(n => n));
            Assert.All(rows, r => Assert.Equal(ActionResultIcon.IconGreen, r.ResultState));
        }

        [Fact]
        public void ShortAlarmReportListsTheAlarmValuesWithTheirLastMeasurement()
        {
            var run = Run(Options("#TableTrendReportShort#", Device("Pump", "00:07:5B:00:11:22")));

            var document = File.ReadAllText(Assert.Single(run.Results).ReportDocumentFilename);
            Assert.Contains("Vibration RMS", document);
            Assert.DoesNotContain("Peak", document);
            Assert.Contains(Measured.ToLocalTime().ToString(new System.Globalization.CultureInfo("en-GB")), document);
        }

        [Fact]
        public void LogbookReportListsTheEntriesOfThePeriod()
        {
            var run = Run(Options("#TableLogbook#", Device("Pump", "00:07:5B:00:11:22")));

            var document = File.ReadAllText(Assert.Single(run.Results).ReportDocumentFilename);
            Assert.Contains("Sensor Firmware update", document);
            Assert.DoesNotContain("before the period", document);
        }

        [Fact]
        public void FullReportFillsTheDeliveredTemplate()
        {
            var options = Options(null, Device("Pump", "00:07:5B:00:11:22"));
            options.LastSelectedTemplateFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportTemplates");
            options.LastSelectedReportTemplate = "Standard.rtf";

            var row = Assert.Single(Run(options).Results);

            var document = File.ReadAllText(row.ReportDocumentFilename);
            Assert.DoesNotContain("#", document);
            Assert.Contains("1. Pump", document);
            Assert.Contains("Vibration RMS", document);
            Assert.Contains("Sensor Firmware update", document);
        }

        [Fact]
        public void JoinedReportHoldsEveryDeviceInOneDocument()
        {
            var options = Options("#BeginDeviceBlock##DeviceName#\\par #EndDeviceBlock#", Device("Pump", "00:07:5B:00:11:22"), Device("Fan", "00:07:5B:00:33:44"));
            options.JoinDevicesToCommonReport = true;

            var results = Run(options).Results;

            Assert.Equal(2, results.Count);
            var document = Assert.Single(results.Select(r => r.ReportDocumentFilename).Distinct());
            Assert.Matches("Pump.*Fan", File.ReadAllText(document).Replace("\n", string.Empty));
        }

        /// <summary>
        /// Zipped single reports: one archive in the output folder, with the documents in the run's
        /// timestamp folder, which the wizard's Finish opens.
        /// </summary>
        [Fact]
        public void ZippedReportsAreOneArchiveInTheOutputFolderWhichTheWizardOpens()
        {
            var options = Options("#DeviceName#", Device("Pump", "00:07:5B:00:11:22"), Device("Fan", "00:07:5B:00:33:44"));
            options.ZipReport = true;
            var opener = new ReportOpener();
            var controller = new ReportController { GlobalSettings = options, InternalOpenReportFileHelper = opener };

            Generate(controller, options);
            typeof(ReportController).GetMethod("FinishWizzard", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controller, null);

            var archive = Assert.Single(Directory.GetFiles(options.LastSelectedReportOutputFolder));
            Assert.Equal(archive, opener.Opened);
            var entries = new ZipFileHelper().GetZipFileEntries(archive);
            Assert.Equal(2, entries.Count);
            Assert.All(entries, entry => Assert.Matches(@"^\d{8}_\d{6}/(Pump|Fan)\.rtf$", entry.FullName));
        }

        [Fact]
        public void CancelAnsweredOverThePipeStopsTheReportsBeforeTheirDevices()
        {
            var options = Options("#DeviceName#", Device("Pump", "00:07:5B:00:11:22"), Device("Fan", "00:07:5B:00:33:44"));

            var results = Run(options, cancel: true).Results;

            Assert.Equal(2, results.Count);
            Assert.All(results, r => Assert.Equal(ActionResultIcon.IconRed, r.ResultState));
            Assert.False(Directory.Exists(options.LastSelectedReportOutputFolder) && Directory.GetFiles(options.LastSelectedReportOutputFolder, "*", SearchOption.AllDirectories).Length > 0);
        }

        [Fact]
        public void OptionsNamingAMissingDatabaseGiveDataCouldNotBeLoaded()
        {
            var device = new DeviceInformation { Name = "Lost", SerialNumber = "00:07:5B:00:55:66", DevicePath = Path.Combine(folder, "missing", "su.db") };

            var row = Assert.Single(Run(Options("#TableTrendReportShort#", device)).Results);

            Assert.Equal(ActionResultIcon.IconRed, row.ResultState);
            Assert.Contains("Device informationen could not be loaded.", row.Message);
        }

        /// <summary>
        /// A database with one device: a job whose alarm value "Vibration RMS" (with the value "Peak"
        /// below it) has a trend up to <see cref="Measured"/>, and two logbook entries, one before the
        /// report period.
        /// </summary>
        private DeviceInformation Device(string name, string serialNumber)
        {
            var service = DatabaseServices.Register();
            var file = Path.Combine(folder, serialNumber.Replace(":", string.Empty), "su.db");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            service.CreateNewInstances(file);

            var deviceType = new NhDeviceType { CurrentUuid = Guid.NewGuid(), Name = "SmartCheck" };
            var device = new NhDevice { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = name, SerialNumber = serialNumber, Active = true, DeviceType = deviceType };
            var alarmValue = new NhCharacteristicValueConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Vibration RMS", Active = true, AlarmLevel = (short)AlarmStatus.PreAlarm, Device = device };
            var value = new NhCharacteristicValueConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Peak", Active = true, Device = device, AlarmConfigDetailsObject = new NhAlarmConfigDetails() };
            var job = new NhJobConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Job", Active = true, Device = device, ParentCharacteristicValue = alarmValue };
            var configuration = new NhConfigurationSaveType
            {
                Features = new NhFeaturesReadWriteType { Devices = { device }, DeviceTypes = { deviceType } },
                Configuration = new NhConfigurationReadWriteType()
            };
            configuration.Configuration.JobConfigs.Add(job);
            configuration.Configuration.CharacteristicValueConfigs.AddRange(new[] { alarmValue, value });
            configuration.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps.Add(
                new NhCharacteristicValueConfigCharacteristicValueConfigMap { CurrentUuid = Guid.NewGuid(), ParentCharacteristicValueConfig = alarmValue, ChildCharacteristicValueConfig = value });

            var trend = new NhTrendDataContainer { BinaryHeader = { UuidConfiguration = alarmValue.BaseUuid } };
            trend.AddTendDataEntries(new[] { -2, -1, 0 }.Select(day => NhTrendDataEntry.GetInstance(
                DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(Measured.AddDays(day)), 3 + day, 10, 8, AlarmStatus.NoAlarm, false, float.NaN, 0)));
            var trendData = trend.SaveToNhTrendData();
            trendData.CharacteristicValueConfigBaseUuid = alarmValue.BaseUuid;
            trendData.CharacteristicValueConfig = alarmValue;

            var logbooks = new List<NhLogbook>
            {
                new NhLogbook { CurrentUuid = Guid.NewGuid(), CreateDate = Measured, LogEntryType = (int)LogbookType.LogBook1000001, Level = (int)LogbookIcon.Info, Message = "firmware" },
                new NhLogbook { CurrentUuid = Guid.NewGuid(), CreateDate = Measured.AddYears(-1), LogEntryType = (int)LogbookType.LogBook1000001, Message = "before the period" }
            };
            var trends = new NhTrendDataReadWriteType { TrendDatas = { trendData } };
            var dataLayer = service.GetDataManagementService(file);
            new NhTrendWriter().ApplyTrendData(trends, dataLayer, null);
            new OrderedWriter().WriteAllTypes(null, null, dataLayer, configuration, new NhMeasuredDataReadWriteType(), new NhClassificationDataContainer(), trends, logbooks, null);

            return new DeviceInformation { Name = name, SerialNumber = serialNumber, DevicePath = file };
        }

        /// <summary>
        /// Options for a template of the given RTF body (null: none) over the month of <see cref="Measured"/>.
        /// </summary>
        private ReportOptions Options(string templateBody, params DeviceInformation[] devices)
        {
            var options = new ReportOptions(true)
            {
                LastSelectedTemplateFolder = folder,
                LastSelectedReportTemplate = "Template.rtf",
                LastSelectedReportOutputFolder = Path.Combine(folder, "out"),
                TimeRangeMethod = SetTimeRangeMethod.SetManual,
                StartDate = Measured.AddDays(-10).ToLocalTime(),
                StartDateKind = DateTimeKind.Local,
                EndDate = Measured.AddDays(1).ToLocalTime(),
                EndDateKind = DateTimeKind.Local,
                GuiCulture = "en-GB"
            };
            foreach (var device in devices)
            {
                options.SelectedDevices.Add(device);
            }

            if (templateBody != null)
            {
                File.WriteAllText(Path.Combine(folder, "Template.rtf"), "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\n" + templateBody + "\n}");
            }

            return options;
        }

        /// <summary>
        /// Runs the report process through the controller's own report job, as the wizard starts it.
        /// </summary>
        private void Generate(ReportController controller, ReportOptions options)
        {
            var work = new DoWorkEventArgs(new object[] { new ReportSettingsHelper().SaveReportOptions(options, folder, 1) });
            typeof(ReportController).GetMethod("DoReportGenerate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controller, new object[] { null, work });
        }

        /// <summary>
        /// Runs the report process on the options as the program's ReportController does, and
        /// collects what comes back over the pipe; with <paramref name="cancel"/> every answer asks
        /// the process to cancel, as the controller's answer does once the user cancelled.
        /// </summary>
        private (List<UiResult> Results, List<ReportProgressItem> Progress) Run(ReportOptions options, bool cancel = false)
        {
            var results = new List<UiResult>();
            var progress = new List<ReportProgressItem>();
            foreach (var optionsFile in new ReportSettingsHelper().SaveReportOptions(options, folder, 1).Keys)
            {
                var pipeId = Guid.NewGuid().ToString();
                new PipeReceiver(pipeId)
                {
                    OnMessageEventHandler = (sender, message) =>
                    {
                        if (message.Header.ControllerMessageCode == ControllerPipeMessageCode.SendResult)
                        {
                            results.AddRange(new SendResulHelper().ConvertToResultHelper(message.Message).ReportResult);
                        }
                        else if (message.Header.ControllerMessageCode == ControllerPipeMessageCode.SendProgress)
                        {
                            var item = new ReportProgressItem();
                            item.InitFromByteArray(message.Message);
                            progress.Add(item);
                        }

                        if (cancel)
                        {
                            message.Header.ProcessMessageCode |= ProcessPipeMessageCode.CancelCurrentAction;
                        }

                        message.Header.MessageLength = 0;
                        message.Message = null;
                        return message;
                    }
                }.StartListenPipe();
                new ReportGeneratorHelper().GenerateReport(optionsFile, pipeId);
            }

            return (results, progress);
        }

        /// <summary>Records the report the wizard opens with the system's program.</summary>
        private sealed class ReportOpener : IOpenReportFileHelper
        {
            public string Opened { get; private set; }

            public void OpenReport(IReportOptions reportOptions) => Opened = reportOptions.ReportFileName;
        }
    }
}

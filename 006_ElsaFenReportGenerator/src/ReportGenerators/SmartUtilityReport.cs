using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Pipes;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.LibInternal.Tools.Report;
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;
using ElsaFen.LibInternal.Tools.Report.Engine.Helpers;
using ElsaFen.LibInternal.Tools.Report.Helper;
using ElsaFen.LibInternal.Tools.Report.Helper.BusinessEntities;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.RtfDocuments;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.ReportGenerator.Data;
using ElsaFen.ReportGenerator.Helper;
using ElsaFen.ReportGenerator.Interfaces;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.ReportGenerator.ReportGenerators
{
    /// <summary>
    /// The report of the program: writes one RTF document from a template whose tags
    /// (<see cref="SmartUtilityReportTags"/>, written as #Tag#) it fills for the devices of the options.
    /// The part between #BeginDeviceBlock# and #EndDeviceBlock# is repeated for each device
    /// (#BeginDeviceBlock Counter# also numbers the device tables); without a block the device tags
    /// take the first device. Settings tags choose the report language (#LanguageDe_De#), the alarm
    /// state shown (#ReportAlarmStatusLast#, the last one in the period, or
    /// #ReportAlarmStatusCurrentDevice#, the device's own) and the number of values averaged
    /// (#AverageValuesBaseJob 5#); they write nothing. Tags whose report does not exist write nothing.
    /// </summary>
    public class SmartUtilityReport : IReportMuxBase
    {
        /// <summary>
        /// Tag text: the tag name, then a parameter or an extension.
        /// </summary>
        private static readonly Regex TagRegex = new Regex("#([A-Za-z_]+)(?: ([A-Za-z0-9]+))?#", RegexOptions.Compiled);

        /// <summary>
        /// The RTF color table group.
        /// </summary>
        private const string ColorTable = "{\\colortbl;";

        /// <summary>
        /// The template is read and written byte for byte.
        /// </summary>
        private static readonly Encoding TemplateEncoding = Encoding.GetEncoding(28591);

        /// <summary>
        /// The options of this report.
        /// </summary>
        private readonly IReportOptions options;

        /// <summary>
        /// The measurement helpers opened for the devices, by serial number.
        /// </summary>
        private readonly Dictionary<string, IMeasurementHelper> measurementHelpers = new Dictionary<string, IMeasurementHelper>();

        /// <summary>
        /// The template while it is filled.
        /// </summary>
        private StringBuilder document;

        /// <summary>
        /// The next free index of the document's color table.
        /// </summary>
        private int nextColorTableIndex;

        /// <summary>
        /// The colors of the reports, not yet in the document's color table.
        /// </summary>
        private readonly StringBuilder pendingColors = new StringBuilder();

        /// <summary>
        /// Initializes a new instance of the <see cref="SmartUtilityReport"/> class.
        /// </summary>
        /// <param name="reportOptions">The options of the report: template, devices, period, output.</param>
        public SmartUtilityReport(IReportOptions reportOptions)
        {
            options = reportOptions;
            MeasurementHelperFactory = new MeasurementHelperFactory();
            FileAndFolderSyntaxHelper = new FileAndFolderSyntaxHelper();
            MeanWindowWidth = ReportConstants.DefaultAverageValuesBaseJob;
        }

        /// <inheritdoc />
        public AddReportResult ResultCallBack { get; set; }

        /// <inheritdoc />
        public IPipeSender SendPipe { get; set; }

        /// <summary>
        /// Gets or sets the token that stops the report before the next device.
        /// </summary>
        public CancellationToken DoCancelToken { get; set; }

        /// <summary>
        /// Gets the number of steps: one per device.
        /// </summary>
        public int StepCount => options.SelectedDevices.Count;

        /// <summary>
        /// Gets or sets the factory of the devices' measurement helpers.
        /// </summary>
        internal IMeasurementHelperFactory MeasurementHelperFactory { get; set; }

        /// <summary>
        /// Gets or sets the helper that names the document.
        /// </summary>
        internal IFileAndFolderSyntaxHelper FileAndFolderSyntaxHelper { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the alarm states are the devices' own.
        /// </summary>
        internal bool TakeAlarmStatusFromDevice { get; set; }

        /// <summary>
        /// Gets or sets the number of values averaged.
        /// </summary>
        internal int MeanWindowWidth { get; set; }

        /// <summary>
        /// Gets or sets the culture of the report.
        /// </summary>
        internal CultureInfo ReportCulture { get; set; }

        /// <summary>
        /// Creates the report from the selected template.
        /// </summary>
        /// <returns>A <see cref="ReportGeneratorConsts"/> result.</returns>
        public int CreateReport()
        {
            return CreateReport(Path.Combine(options.LastSelectedTemplateFolder ?? string.Empty, options.LastSelectedReportTemplate ?? string.Empty));
        }

        /// <summary>
        /// Creates the report from a template.
        /// </summary>
        /// <param name="templateFileName">The RTF template.</param>
        /// <returns>A <see cref="ReportGeneratorConsts"/> result.</returns>
        public int CreateReport(string templateFileName)
        {
            var devices = options.SelectedDevices.ToList();
            string template;
            try
            {
                template = ReadTemplate(templateFileName);
            }
            catch (Exception e)
            {
                devices.ForEach(d => AddResult(ResultState.ReportTemplateNotValid, ReportConstants.KeyReportTemplateAccessError, d.SerialNumber, e));
                return ReportGeneratorConsts.ReportFailedResult;
            }

            var previousCulture = TranslationManager.Instance.CurrentLanguage;
            try
            {
                document = new StringBuilder(template);
                ApplySettingsTags();
                TranslationManager.Instance.CurrentLanguage = ReportCulture;
                PrepareColorTable();

                var blockStart = FindTag(SmartUtilityReportTags.BeginDeviceBlock, 0);
                if (blockStart == null)
                {
                    FillDeviceTags(0, document.Length, devices.FirstOrDefault(), 1, false);
                }
                else
                {
                    FillDeviceBlock(blockStart, devices);
                }

                FillBaseTags(devices);
            }
            finally
            {
                TranslationManager.Instance.CurrentLanguage = previousCulture;
            }

            return WriteDocument(devices);
        }

        /// <summary>
        /// Disposes the measurement helpers.
        /// </summary>
        public void Dispose()
        {
            foreach (var helper in measurementHelpers.Values)
            {
                helper?.Dispose();
            }

            measurementHelpers.Clear();
            ResultCallBack = null;
        }

        /// <summary>
        /// Reads a template and cleans its tags of the formatting inside them.
        /// </summary>
        /// <param name="templateFileName">The template.</param>
        /// <returns>The template text.</returns>
        private static string ReadTemplate(string templateFileName)
        {
            using (var input = new MemoryStream(File.ReadAllBytes(templateFileName)))
            using (var output = new MemoryStream())
            {
                new ReportTagCleaner(OnTag).Parse(input, output);
                return TemplateEncoding.GetString(output.ToArray());
            }
        }

        /// <summary>
        /// Tells the tag cleaner whether the text read so far is, or can still become, a tag.
        /// </summary>
        private static void OnTag(object sender, TagCleanerEventArgs args)
        {
            var complete = "#" + args.Text + "#";
            var match = TagRegex.Match(complete);
            var isTag = args.IsTag > 0 ? match.Length == complete.Length && ParseTag(match) != null : IsTagStart(args.Text);
            args.IsTag = isTag ? 1 : -1;
        }

        /// <summary>
        /// Checks whether a text can still be completed to a tag.
        /// </summary>
        private static bool IsTagStart(string text)
        {
            var names = Enum.GetNames(typeof(SmartUtilityReportTags));
            var parts = text.Split(' ');
            if (parts.Length == 1)
            {
                return names.Any(n => n.StartsWith(text, StringComparison.Ordinal));
            }

            if (parts.Length != 2 || !names.Contains(parts[0]))
            {
                return false;
            }

            var tag = (SmartUtilityReportTags)Enum.Parse(typeof(SmartUtilityReportTags), parts[0]);
            return IsOfType(tag, ReportTagType.ExtendibleTag) && SmartUtilityReportTags.Counter.ToString().StartsWith(parts[1], StringComparison.Ordinal) ||
                   IsOfType(tag, ReportTagType.ParameterisedTag) && parts[1].All(char.IsDigit);
        }

        /// <summary>
        /// Gets the tag of a match; null when the text is no tag or its extension does not fit.
        /// </summary>
        private static SmartUtilityReportTags? ParseTag(Match match)
        {
            if (!match.Success || !Enum.GetNames(typeof(SmartUtilityReportTags)).Contains(match.Groups[1].Value) || match.Groups[1].Value == nameof(SmartUtilityReportTags.NoTag))
            {
                return null;
            }

            var tag = (SmartUtilityReportTags)Enum.Parse(typeof(SmartUtilityReportTags), match.Groups[1].Value);

            var extension = match.Groups[2].Value;
            if (extension.Length == 0 ||
                IsOfType(tag, ReportTagType.ExtendibleTag) && extension == SmartUtilityReportTags.Counter.ToString() ||
                IsOfType(tag, ReportTagType.ParameterisedTag) && extension.All(char.IsDigit))
            {
                return tag;
            }

            return null;
        }

        /// <summary>
        /// Checks the kind of a tag.
        /// </summary>
        private static bool IsOfType(SmartUtilityReportTags tag, ReportTagType type)
        {
            var attribute = typeof(SmartUtilityReportTags).GetField(tag.ToString()).GetCustomAttribute<ReportTagAttribute>();
            return (attribute?.TagType & type) == type;
        }

        /// <summary>
        /// Reads the settings tags and removes them.
        /// </summary>
        private void ApplySettingsTags()
        {
            ReportCulture = ResourceHelperBase.Culture;
            ReplaceTags(0, document.Length, (tag, match) =>
            {
                if (!IsOfType(tag, ReportTagType.SettingsTag))
                {
                    return null;
                }

                if (tag == SmartUtilityReportTags.ReportAlarmStatusCurrentDevice || tag == SmartUtilityReportTags.ReportAlarmStatusLast)
                {
                    TakeAlarmStatusFromDevice = tag == SmartUtilityReportTags.ReportAlarmStatusCurrentDevice;
                }
                else if (tag == SmartUtilityReportTags.AverageValuesBaseJob)
                {
                    MeanWindowWidth = match.Groups[2].Length > 0 ? int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) : MeanWindowWidth;
                }
                else
                {
                    // LanguageDe_De gives de-DE.
                    ReportCulture = new CultureInfo(tag.ToString().Substring("Language".Length).Replace('_', '-'));
                }

                return string.Empty;
            });
        }

        /// <summary>
        /// Makes sure the document has a color table and finds its next free index.
        /// </summary>
        private void PrepareColorTable()
        {
            var text = document.ToString();
            var start = text.IndexOf(ColorTable, StringComparison.Ordinal);
            if (start < 0)
            {
                var fontTable = text.IndexOf("{\\fonttbl", StringComparison.Ordinal);
                var position = fontTable < 0 ? text.IndexOf('{') + 1 : FindGroupEnd(text, fontTable) + 1;
                document.Insert(position, ColorTable + "}");
                nextColorTableIndex = 0;
                return;
            }

            // The first ';' closes the automatic color 0.
            nextColorTableIndex = text.Substring(start, FindGroupEnd(text, start) - start).Count(c => c == ';') - 1;
        }

        /// <summary>
        /// Keeps the colors of a report for the document's color table, which takes them when the
        /// document is written (inserting them now would move the tags being replaced).
        /// </summary>
        private void AddColors(RawRtf rawRtf)
        {
            pendingColors.Append(rawRtf.Colors);
            nextColorTableIndex += rawRtf.ColorCount;
        }

        /// <summary>
        /// Finds the closing brace of the group that starts at a position.
        /// </summary>
        private static int FindGroupEnd(string text, int groupStart)
        {
            var depth = 0;
            for (var i = groupStart; i < text.Length; i++)
            {
                if (text[i] == '\\')
                {
                    i++;
                }
                else if (text[i] == '{')
                {
                    depth++;
                }
                else if (text[i] == '}' && --depth == 0)
                {
                    return i;
                }
            }

            return text.Length - 1;
        }

        /// <summary>
        /// Finds the next tag of a kind.
        /// </summary>
        private Match FindTag(SmartUtilityReportTags wanted, int start)
        {
            for (var match = TagRegex.Match(document.ToString(), start); match.Success; match = match.NextMatch())
            {
                if (ParseTag(match) == wanted)
                {
                    return match;
                }
            }

            return null;
        }

        /// <summary>
        /// Replaces the tags between two positions; a tag for which the replacement gives null stays.
        /// </summary>
        /// <returns>The end position after the replacements.</returns>
        private int ReplaceTags(int start, int end, Func<SmartUtilityReportTags, Match, string> replacement)
        {
            var match = TagRegex.Match(document.ToString(0, end), start);
            while (match.Success)
            {
                var tag = ParseTag(match);
                var text = tag == null ? null : replacement(tag.Value, match);
                if (text == null)
                {
                    match = match.NextMatch();
                    continue;
                }

                document.Remove(match.Index, match.Length).Insert(match.Index, text);
                end += text.Length - match.Length;
                match = TagRegex.Match(document.ToString(0, end), match.Index + text.Length);
            }

            return end;
        }

        /// <summary>
        /// Repeats the device block for each device.
        /// </summary>
        private void FillDeviceBlock(Match blockStart, List<DeviceInformation> devices)
        {
            var blockEnd = FindTag(SmartUtilityReportTags.EndDeviceBlock, blockStart.Index + blockStart.Length);
            var contentStart = blockStart.Index + blockStart.Length;
            var contentEnd = blockEnd?.Index ?? FindGroupEnd(document.ToString(), 0);
            var block = document.ToString(contentStart, contentEnd - contentStart);
            var showCounter = blockStart.Groups[2].Length > 0;

            document.Remove(blockStart.Index, (blockEnd == null ? contentEnd : blockEnd.Index + blockEnd.Length) - blockStart.Index);

            var position = blockStart.Index;
            for (var i = 0; i < devices.Count; i++)
            {
                if (DoCancelToken.IsCancellationRequested)
                {
                    AddResult(ResultState.Cancelled, string.Empty, devices[i].SerialNumber);
                    continue;
                }

                document.Insert(position, block);
                position = FillDeviceTags(position, position + block.Length, devices[i], i + 1, showCounter);
            }
        }

        /// <summary>
        /// Fills the device tags of one device between two positions.
        /// </summary>
        /// <returns>The end position after filling.</returns>
        private int FillDeviceTags(int start, int end, DeviceInformation device, int counter, bool showCounter)
        {
            if (device == null)
            {
                return ReplaceTags(start, end, (tag, match) => IsOfType(tag, ReportTagType.DeviceSpecificTag) ? string.Empty : null);
            }

            var period = GetPeriod(device);
            DeviceCacheObject cache = null;

            return ReplaceTags(start, end, (tag, match) =>
            {
                switch (tag)
                {
                    case SmartUtilityReportTags.DeviceName:
                        return RtfDocument.EscapeString(device.Name);
                    case SmartUtilityReportTags.DeviceSerial:
                        return RtfDocument.EscapeString(device.SerialNumber);
                    case SmartUtilityReportTags.DeviceIp:
                        return RtfDocument.EscapeString(device.Address);
                    case SmartUtilityReportTags.LastDataDownloadDate:
                        return RtfDocument.EscapeString(device.LastDownloadDate?.ToLocalTime().ToString(ReportCulture) ?? string.Empty);
                    case SmartUtilityReportTags.Counter:
                        return counter.ToString(ReportCulture);
                    case SmartUtilityReportTags.TableDeviceInfo:
                        return ToRtf(new TableDeviceInfoReport(device, ReportCulture, counter, showCounter) { Cache = cache = cache ?? GetCache(device, period) });
                    case SmartUtilityReportTags.TableTrendReportShort:
                        return ToRtf(new TableDeviceAlarmReportShort(device, ReportCulture, counter, showCounter) { Cache = cache = cache ?? GetCache(device, period) });
                    case SmartUtilityReportTags.TableLogbook:
                        return ToRtf(GetLogbookReport(device, period, counter, showCounter));
                    default:
                        return IsOfType(tag, ReportTagType.DeviceSpecificTag) ? string.Empty : null;
                }
            });
        }

        /// <summary>
        /// Fills the tags of the whole report.
        /// </summary>
        private void FillBaseTags(List<DeviceInformation> devices)
        {
            var first = devices.FirstOrDefault();
            var period = first == null ? Tuple.Create(options.StartDate, options.EndDate) : GetPeriod(first);

            ReplaceTags(0, document.Length, (tag, match) =>
            {
                switch (tag)
                {
                    case SmartUtilityReportTags.ReportDate:
                        return options.ReportDate.ToString("d", ReportCulture);
                    case SmartUtilityReportTags.ReportTime:
                        return options.ReportDate.ToString("T", ReportCulture);
                    case SmartUtilityReportTags.ReportTimeGmt:
                        return options.ReportDate.ToString(ReportConstants.TimeGmtDisplayFormat, ReportCulture);
                    case SmartUtilityReportTags.DataRangeStartDate:
                        return period.Item1.ToLocalTime().ToString("d", ReportCulture);
                    case SmartUtilityReportTags.DataRangeStartTime:
                        return period.Item1.ToLocalTime().ToString("T", ReportCulture);
                    case SmartUtilityReportTags.DataRangeStartTimeGmt:
                        return period.Item1.ToLocalTime().ToString(ReportConstants.TimeGmtDisplayFormat, ReportCulture);
                    case SmartUtilityReportTags.DataRangeEndDate:
                        return period.Item2.ToLocalTime().ToString("d", ReportCulture);
                    case SmartUtilityReportTags.DataRangeEndTime:
                        return period.Item2.ToLocalTime().ToString("T", ReportCulture);
                    case SmartUtilityReportTags.DataRangeEndTimeGmt:
                        return period.Item2.ToLocalTime().ToString(ReportConstants.TimeGmtDisplayFormat, ReportCulture);
                    case SmartUtilityReportTags.DeviceTypeName:
                        return first == null ? string.Empty : RtfDocument.EscapeString(StringResourceHelper.GetResourceString(first.DeviceType) ?? first.DeviceType.ToString());
                    default:
                        return string.Empty;
                }
            });
        }

        /// <summary>
        /// Gets the report period of a device: the options' dates, the last days, weeks or months
        /// up to now, or all its data.
        /// </summary>
        private Tuple<DateTime, DateTime> GetPeriod(DeviceInformation device)
        {
            switch (options.TimeRangeMethod)
            {
                case SetTimeRangeMethod.AllTime:
                    var helper = GetMeasurementHelper(device);
                    return helper == null || helper.Erroneous ? Tuple.Create(options.StartDate, options.EndDate) : helper.GetFirstAndLastTimestamp();
                case SetTimeRangeMethod.SetTimeRange:
                    var end = options.ReportDate;
                    var start = options.TimeSpawnType == TimeRangeType.Day
                                    ? end.AddDays(-options.TimeSpawnSize)
                                    : options.TimeSpawnType == TimeRangeType.Week ? end.AddDays(-7 * options.TimeSpawnSize) : end.AddMonths(-options.TimeSpawnSize);
                    return Tuple.Create(start, end);
                default:
                    return Tuple.Create(DateTime.SpecifyKind(options.StartDate, options.StartDateKind), DateTime.SpecifyKind(options.EndDate, options.EndDateKind));
            }
        }

        /// <summary>
        /// Gets the measurement helper of a device, opened once per report.
        /// </summary>
        private IMeasurementHelper GetMeasurementHelper(DeviceInformation device)
        {
            if (!measurementHelpers.TryGetValue(device.SerialNumber ?? string.Empty, out var helper))
            {
                try
                {
                    helper = MeasurementHelperFactory.GetMeasurementHelper(device);
                }
                catch (Exception e)
                {
                    AddResult(ResultState.Error, ReportConstants.KeyDataCouldNotBeLoaded, device.SerialNumber, e);
                }

                measurementHelpers[device.SerialNumber ?? string.Empty] = helper;
            }

            return helper;
        }

        /// <summary>
        /// Runs the pre-run step of a device.
        /// </summary>
        private DeviceCacheObject GetCache(DeviceInformation device, Tuple<DateTime, DateTime> period)
        {
            var helper = GetMeasurementHelper(device);
            if (helper == null)
            {
                return null;
            }

            var preRunHelper = new PreRunHelper(helper, device, period.Item1, period.Item2)
                               {
                                   ResultCallBack = ResultCallBack,
                                   TakeAlarmStatusFromDevice = TakeAlarmStatusFromDevice,
                                   MeanWindowWidth = MeanWindowWidth
                               };
            preRunHelper.PrepareCache();

            return preRunHelper.DeviceCache;
        }

        /// <summary>
        /// Creates the logbook report of a device.
        /// </summary>
        private TableLogbookReport GetLogbookReport(DeviceInformation device, Tuple<DateTime, DateTime> period, int counter, bool showCounter)
        {
            var report = new TableLogbookReport(device, ReportCulture)
                         {
                             InternalLogbookHelper = new LogbookHelper(device.DevicePath),
                             StartDateTime = period.Item1.ToUniversalTime(),
                             EndDateTime = period.Item2.ToUniversalTime(),
                             Counter = counter,
                             ShowCounter = showCounter
                         };
            report.Filter.Init(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ReportConstants.LogbookInitFile.Replace('\\', Path.DirectorySeparatorChar)));

            return report;
        }

        /// <summary>
        /// Prepares a report and gives its RTF, its colors added to the document.
        /// </summary>
        private string ToRtf(LibInternal.Tools.Report.Engine.BusinessEntities.Report report)
        {
            using (report)
            {
                report.ResultCallBack = ResultCallBack;
                report.Prepare();
                var rawRtf = new ReportRtfWriter(nextColorTableIndex, 0).ToRawRtf(report);
                AddColors(rawRtf);

                return rawRtf.Rtf;
            }
        }

        /// <summary>
        /// Writes the document and reports it for each device.
        /// </summary>
        private int WriteDocument(List<DeviceInformation> devices)
        {
            var first = devices.FirstOrDefault();
            var name = new FileAndFolderSyntaxDataObject
                       {
                           DeviceName = first?.Name,
                           DeviceSerial = first?.SerialNumber,
                           ReportTimestamp = options.ReportDate,
                           ShortLanguage = ReportCulture.TwoLetterISOLanguageName.ToUpperInvariant(),
                           WithSerialNumber = options.UseDeviceSerialNumberInFilename,
                           UseJoinedDevices = options.JoinDevicesToCommonReport,
                           SaveSingleDeviceReportWithTimestampInFilename = options.SaveReportsInSerialNumberFolder
                       };
            var path = FileAndFolderSyntaxHelper.CreateDeviceOutputPath(name);
            // A zipped run writes into a temporary folder named by its timestamp, which the archive
            // holds: that folder is the run's timestamp folder.
            var fileName = Path.Combine(options.LastSelectedReportOutputFolder, options.ZipReport && !options.SaveReportsInSerialNumberFolder ? Path.GetFileName(path) : path);
            var text = document.ToString();
            document.Insert(FindGroupEnd(text, text.IndexOf(ColorTable, StringComparison.Ordinal)), pendingColors.ToString());
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                File.WriteAllBytes(fileName, TemplateEncoding.GetBytes(document.ToString()));
            }
            catch (Exception e)
            {
                devices.ForEach(d => AddResult(ResultState.Error, ReportConstants.KeyReportResultError, d.SerialNumber, e));
                return ReportGeneratorConsts.ReportFailedResult;
            }

            // The report manager zips that folder into the output folder and deletes it: a zipped
            // run's results name the archive, relative to the output folder, in the run's language
            // as the report manager names it.
            var resultName = options.ZipReport
                                 ? FileAndFolderSyntaxHelper.CreateDeviceOutputPath(ReportManager.CreateZipFileNameData(options.ReportDate))
                                 : fileName;
            var timestamp = FileAndFolderSyntaxHelper.CreateTimestampString(options.ReportDate);
            foreach (var device in devices)
            {
                ResultCallBack?.Invoke(new SequenceResult
                                       {
                                           State = ResultState.Ok,
                                           Message = "ReportResultSuccess",
                                           DeviceSerialnumber = device.SerialNumber,
                                           ReportDocumentFilename = resultName,
                                           ReportTimeStamp = timestamp
                                       },
                                       ResultSignificance.SingleDevice);
            }

            return ReportGeneratorConsts.ReportSuccess;
        }

        /// <summary>
        /// Reports a result of a device.
        /// </summary>
        private void AddResult(ResultState state, string message, string serialNumber, Exception exception = null)
        {
            ResultCallBack?.Invoke(new SequenceResult { State = state, Message = message, DeviceSerialnumber = serialNumber, Exception = exception },
                                   ResultSignificance.SingleDevice);
        }
    }
}

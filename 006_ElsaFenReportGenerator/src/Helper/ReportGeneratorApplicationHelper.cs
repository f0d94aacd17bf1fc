using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Pipes;
using ElsaFen.LibInternal.Basics.Serializer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Report;
using ElsaFen.LibInternal.Tools.Report.Helper;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.ReportGenerator.Common;
using ElsaFen.ReportGenerator.Interfaces;
using ElsaFen.ReportGenerator.ReportGenerators;

namespace ElsaFen.ReportGenerator.Helper
{
    /// <summary>
    /// The report process: reads the options file and the pipe id from its command line
    /// (Name=Value, see <see cref="ReportCommandlineConsts"/>), runs the <see cref="ReportManager"/> and
    /// sends the results to the program over the pipe.
    /// </summary>
    public class ReportGeneratorApplicationHelper : IReportGeneratorApplicationHelper
    {
        /// <summary>
        /// Cancelled when the program answers a pipe message with a cancel.
        /// </summary>
        private readonly CancellationTokenSource cancelSource = new CancellationTokenSource();

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportGeneratorApplicationHelper"/> class.
        /// </summary>
        public ReportGeneratorApplicationHelper()
        {
            CreateReportManager = () => new ReportManager();
        }

        /// <summary>
        /// Gets or sets the factory of the report manager.
        /// </summary>
        internal ReportManagerFactory CreateReportManager { get; set; }

        /// <summary>
        /// Gets the options read from the options file.
        /// </summary>
        internal ReportOptions Options { get; private set; }

        /// <summary>
        /// Gets the pipe to the program; null without a pipe id.
        /// </summary>
        internal PipeSender SendPipe { get; private set; }

        /// <summary>
        /// Reads the command line and the options file and registers the services of the reports.
        /// </summary>
        /// <param name="args">SettingsFile=file and, if the program listens, PipeId=id.</param>
        /// <returns><see cref="ReportGeneratorConsts.ReportParameterFail"/> without a readable options file.</returns>
        public int InitApp(string[] args)
        {
            var arguments = args.Select(a => a.Split(new[] { '=' }, 2))
                                .Where(a => a.Length == 2)
                                .GroupBy(a => a[0].TrimStart('-', '/'), StringComparer.OrdinalIgnoreCase)
                                .ToDictionary(g => g.Key, g => g.Last()[1], StringComparer.OrdinalIgnoreCase);

            if (!arguments.TryGetValue(ReportCommandlineConsts.SettingsFilenameFull, out var settingsFile) || !File.Exists(settingsFile))
            {
                Console.Error.WriteLine(Strings.ReportGeneratorInvalidParams ?? Strings.ReportGeneratorUsage);
                return ReportGeneratorConsts.ReportParameterFail;
            }

            ReportGeneratorServices.InitializeServices("ReportGenerator");
            Options = BaseSerializer.LoadFromProtoFile<ReportOptions>(settingsFile);
            if (Options == null)
            {
                return ReportGeneratorConsts.ReportParameterFail;
            }

            if (!string.IsNullOrEmpty(Options.GuiCulture))
            {
                ResourceHelperBase.Culture = new CultureInfo(Options.GuiCulture);
            }

            if (arguments.TryGetValue(ReportCommandlineConsts.PipeId, out var pipeId))
            {
                SendPipe = new PipeSender(pipeId) { CanncelSource = cancelSource };
            }

            return ReportGeneratorConsts.ReportSuccess;
        }

        /// <summary>
        /// Checks that there is something to report on.
        /// </summary>
        /// <returns><see cref="ReportGeneratorConsts.ReportSuccess"/> when options were read.</returns>
        public int TryStartGenerate()
        {
            return Options == null ? ReportGeneratorConsts.ReportParameterFail : ReportGeneratorConsts.ReportSuccess;
        }

        /// <summary>
        /// Runs the reports.
        /// </summary>
        /// <returns>Success, warning or failure, by the worst result.</returns>
        public int Generate()
        {
            var resultHelper = new ReportResultHelper();
            using (var manager = CreateReportManager())
            {
                manager.ResultHelper = resultHelper;
                manager.SendPipe = SendPipe;
                manager.DoCancelToken = cancelSource.Token;
                manager.DoReport(Options);
            }

            var worst = resultHelper.ReportResult.Select(r => r.ResultState).DefaultIfEmpty(ActionResultIcon.NoIcon).Max();
            return worst == ActionResultIcon.IconRed
                       ? ReportGeneratorConsts.ReportFailedResult
                       : worst == ActionResultIcon.IconYellow ? ReportGeneratorConsts.ReportWarningResult : ReportGeneratorConsts.ReportSuccess;
        }

        /// <summary>
        /// Closes the pipe and the services.
        /// </summary>
        /// <returns><see cref="ReportGeneratorConsts.ReportSuccess"/>.</returns>
        public int FinalizeApp()
        {
            SendPipe?.Dispose();
            ServiceAggregator.Shutdown();
            return ReportGeneratorConsts.ReportSuccess;
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using ElsaFen.LibInternal.Tools.Report;
using ElsaFen.ReportGenerator;
using ElsaFen.SmartUtility.Interfaces;

namespace ElsaFen.SmartUtility.Helpers
{
    /// <summary>
    /// Starts the report process (ReportGenerator.exe beside the program) for one options file and
    /// waits until it has written its reports and sent its results over the pipe.
    /// </summary>
    public class ReportGeneratorHelper : IReportGeneratorHelper
    {
        /// <summary>
        /// The program file of the report process.
        /// </summary>
        private const string ReportGeneratorFileName = "ReportGenerator.exe";

        /// <summary>
        /// Runs the report process on an options file.
        /// </summary>
        /// <param name="filename">The options file (SettingsFile).</param>
        /// <param name="sendPipeId">The pipe the program listens on (PipeId).</param>
        /// <returns>True if the reports were written, with or without warnings.</returns>
        public bool GenerateReport(string filename, string sendPipeId)
        {
            var startInfo = new ProcessStartInfo(
                                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ReportGeneratorFileName),
                                $"\"{ReportCommandlineConsts.SettingsFilenameFull}={filename}\" \"{ReportCommandlineConsts.PipeId}={sendPipeId}\"")
                            {
                                UseShellExecute = false,
                                CreateNoWindow = true
                            };

            using (var process = Process.Start(startInfo))
            {
                process.WaitForExit();
                return process.ExitCode == ReportGeneratorConsts.ReportSuccess || process.ExitCode == ReportGeneratorConsts.ReportWarningResult;
            }
        }
    }
}

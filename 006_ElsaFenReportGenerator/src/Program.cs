using System;

using ElsaFen.ReportGenerator.Helper;
using ElsaFen.ReportGenerator.Interfaces;

namespace ElsaFen.ReportGenerator
{
    /// <summary>
    /// The report process that the program starts.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the reports of an options file and sends the results over the pipe.
        /// </summary>
        /// <param name="args">SettingsFile=options file PipeId=pipe id</param>
        /// <returns>A <see cref="ReportGeneratorConsts"/> result.</returns>
        [STAThread]
        public static int Main(string[] args)
        {
            IReportGeneratorApplicationHelper application = new ReportGeneratorApplicationHelper();
            var result = application.InitApp(args);
            if (result == ReportGeneratorConsts.ReportSuccess)
            {
                result = application.TryStartGenerate();
            }

            if (result == ReportGeneratorConsts.ReportSuccess)
            {
                result = application.Generate();
            }

            application.FinalizeApp();
            return result;
        }
    }
}

using System.IO;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Process;
using ElsaFen.LibInternal.Basics.Interfaces.Report;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.SmartUtility.Helpers
{
    /// <summary>
    /// Opens the report last written (the document, or the zip file that holds it) with the
    /// program the system opens such files with.
    /// </summary>
    public class OpenReportFileHelper : IOpenReportFileHelper
    {
        private IProcess process;

        /// <summary>
        /// Gets or sets the process starter.
        /// </summary>
        internal IProcess Process { get => process ??= new ProcessHelper(); set => process = value; }

        /// <inheritdoc />
        public void OpenReport(IReportOptions reportOptions)
        {
            if (File.Exists(reportOptions?.ReportFileName))
            {
                Process.Start(reportOptions.ReportFileName);
            }
        }
    }
}

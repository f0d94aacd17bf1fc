namespace ElsaFen.SmartUtility.Helpers
{
    using System;
    using System.IO;
    using System.Linq;
    using ElsaFen.LibInternal.Basics.Interfaces.Report;
    using ElsaFen.LibInternal.Tools.Settings.Interfaces;

    /// <summary>
    /// Puts the report templates shipped with the program into the user's template folder and
    /// prepares the report output folder (first start, factory templates options page).
    /// </summary>
    public class ReportHelper : IReportHelper
    {
        /// <summary>
        /// The template the reports use when the user has chosen none.
        /// </summary>
        private const string StandardTemplateName = "Standard.rtf";

        /// <summary>
        /// Copies one template.
        /// </summary>
        /// <param name="srcfileFullname">The template to copy.</param>
        /// <param name="destfileFullname">The file to write.</param>
        /// <param name="replaceDestFile">Whether an existing file is replaced; else it is kept.</param>
        /// <returns>An empty string, or the error message when the copy failed.</returns>
        public string CopyReportTemplate(string srcfileFullname, string destfileFullname, bool replaceDestFile = false)
        {
            try
            {
                if (File.Exists(destfileFullname) && !replaceDestFile)
                {
                    return string.Empty;
                }

                Directory.CreateDirectory(Path.GetDirectoryName(destfileFullname));
                File.Copy(srcfileFullname, destfileFullname, true);
                return string.Empty;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Copies every template of a folder into another; templates already there are kept.
        /// </summary>
        /// <param name="sourceFolder">The folder of the shipped templates.</param>
        /// <param name="destinationFolder">The user's template folder.</param>
        /// <returns><c>true</c> when every template is in the destination folder.</returns>
        public bool CopyReportTemplates(string sourceFolder, string destinationFolder)
        {
            if (string.IsNullOrEmpty(destinationFolder) || !Directory.Exists(sourceFolder))
            {
                return false;
            }

            return Directory.GetFiles(sourceFolder)
                .Select(file => this.CopyReportTemplate(file, Path.Combine(destinationFolder, Path.GetFileName(file))))
                .ToList()
                .All(string.IsNullOrEmpty);
        }

        /// <summary>
        /// Creates the report output folder when it does not exist.
        /// </summary>
        /// <param name="reportOutputFolder">The folder.</param>
        /// <returns><c>true</c> when the folder exists afterwards.</returns>
        public bool CreateOutPutDirectory(string reportOutputFolder)
        {
            if (string.IsNullOrEmpty(reportOutputFolder))
            {
                return false;
            }

            try
            {
                Directory.CreateDirectory(reportOutputFolder);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return false;
            }
        }

        /// <summary>
        /// Makes the standard template (else the first one of the template folder) the template of
        /// the reports when none is chosen yet.
        /// </summary>
        /// <param name="reportOptions">The report settings.</param>
        /// <returns><c>true</c> when a template is chosen afterwards.</returns>
        public bool SetStandardTemplate(IReportOptions reportOptions)
        {
            var folder = reportOptions.LastSelectedTemplateFolder;
            if (!string.IsNullOrEmpty(reportOptions.LastSelectedReportTemplate)
                && File.Exists(Path.Combine(folder ?? string.Empty, reportOptions.LastSelectedReportTemplate)))
            {
                return true;
            }

            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return false;
            }

            var template = File.Exists(Path.Combine(folder, StandardTemplateName))
                ? StandardTemplateName
                : Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name, StringComparer.OrdinalIgnoreCase).FirstOrDefault();
            if (template == null)
            {
                return false;
            }

            reportOptions.StandardTemplate = template;
            reportOptions.LastSelectedReportTemplate = template;
            return true;
        }
    }
}

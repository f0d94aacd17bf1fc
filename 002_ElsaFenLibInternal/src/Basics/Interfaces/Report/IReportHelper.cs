/*
 * Handles report files on disk: copying one template or a whole folder of templates, creating the
 * output directory and applying a standard template to report options.
 */
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.LibInternal.Basics.Interfaces.Report
{
    public interface IReportHelper
    {
        string CopyReportTemplate(string srcfileFullname, string destfileFullname, bool replaceDestFile = false);
        
        bool CopyReportTemplates(string sourceFolder, string destinationFolder);
        
        bool CreateOutPutDirectory(string reportOutputFolder);

        bool SetStandardTemplate(IReportOptions reportOptions);
    }
}

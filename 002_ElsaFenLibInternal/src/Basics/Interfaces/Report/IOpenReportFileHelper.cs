/*
 * Opens a report described by the IReportOptions passed in.
 */
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.LibInternal.Basics.Interfaces.Report
{
    public interface IOpenReportFileHelper
    {
        void OpenReport(IReportOptions reportOptions);
    }
}

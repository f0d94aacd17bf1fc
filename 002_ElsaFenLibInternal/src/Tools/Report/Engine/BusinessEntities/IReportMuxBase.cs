/*
 * Disposable report producer with a result callback and a pipe sender; CreateReport returns an int
 * and can optionally take a template file.
 */
using System;

using ElsaFen.LibInternal.Basics.Pipes;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public interface IReportMuxBase : IDisposable
    {
        AddReportResult ResultCallBack { get; set; }
        IPipeSender SendPipe { get; set; }
        
        int StepCount { get; }

        int CreateReport();
        int CreateReport(string templateFileName);
    }

}

/*
 * Declares a disposable report runner: DoReport takes report options and returns an int, and the
 * runner exposes a settable result helper, pipe sender and cancellation token.
 */
using ElsaFen.LibInternal.Basics.Pipes;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using System;
using System.Threading;

namespace ElsaFen.ReportGenerator.Interfaces
{
	public interface IReportManager : IDisposable
	{
		IReportResultHelper ResultHelper { get; set; }

		IPipeSender SendPipe { get; set; }

		CancellationToken DoCancelToken { get; set; }

		int DoReport(IReportOptions reportOptions);
	}
}

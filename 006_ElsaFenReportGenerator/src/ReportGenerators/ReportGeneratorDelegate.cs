/*
 * Declares a parameterless factory delegate that returns a report mux.
 */
using ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities;

namespace ElsaFen.ReportGenerator.ReportGenerators
{
	public delegate IReportMuxBase CreateReportMux();
}

/*
 * Callback type that receives one SequenceResult with its ResultSignificance;
 * IReportResultHelper.AddResult has a matching signature.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Basics.Helpers;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public delegate void AddReportResult(SequenceResult result, ResultSignificance significance);
}

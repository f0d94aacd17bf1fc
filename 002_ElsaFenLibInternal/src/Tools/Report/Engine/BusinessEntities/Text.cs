/*
 * Report element that carries one settable string, null until assigned.
 */
namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public class Text : ReportElementBase
    {
        public string Value { get; set; }
    }
}

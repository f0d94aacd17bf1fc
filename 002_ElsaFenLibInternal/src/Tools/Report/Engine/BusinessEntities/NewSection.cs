/*
 * Section-break element whose RestartPageCount flag is set by Report.NewSection and read by
 * writers.
 */
namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// New section.
    /// </summary>
    public class NewSection : ReportElementBase
    {
        #region Eigenschaften

        public bool RestartPageCount { get; set; }

        #endregion
    }
}

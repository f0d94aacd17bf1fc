namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// The page counter.
    /// </summary>
    public class PageCount : ReportElementBase
    {
        /// <summary>
        /// The page counter.
        /// </summary>
        public PageCount()
        {
        }
    }
}

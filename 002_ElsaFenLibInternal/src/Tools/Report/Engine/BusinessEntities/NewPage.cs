namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// New page.
    /// </summary>
    public class NewPage : ReportElementBase
    {
        /// <summary>
        /// New page.
        /// </summary>
        public NewPage()
        {
        }
    }
}

using ElsaFen.LibInternal.Tools.Report.Interfaces;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Tabellenzelle.
    /// </summary>
    public class Cell : ReportBase, ICell
    {
        /// <summary>
        /// Tabellenzelle.
        /// </summary>
        public Cell()
        {
        }
    }
}

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Folgende Text- oder Symbolelmente werden ab hier im Blocksatz ausgegeben
    /// (bis zum Ende der Zeile bzw. bis zur Beendigung durch Center, Left oder Right).
    /// </summary>
    public class Justify : ReportElementBase
    {
        #region Konstruktoren

        /// <summary>
        /// Folgende Text- oder Symbolelmente werden ab hier im Blocksatz ausgegeben
        /// (bis zum Ende der Zeile bzw. bis zur Beendigung durch Center, Left oder Right).
        /// </summary>
        public Justify()
        {
        }

        #endregion
    }
}

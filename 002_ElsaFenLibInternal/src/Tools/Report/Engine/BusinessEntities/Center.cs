namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Folgende Text- oder Symbolelemente werden ab hier zentriert
    /// ausgegeben (bis zum Ende der Zeile bzw. bis zur Beendigung durch Justify, Left oder Right).
    /// </summary>
    public class Center : ReportElementBase
    {
        #region Konstruktoren

        /// <summary>
        /// Folgende Text- oder Symbolelemente werden ab hier zentriert
        /// ausgegeben (bis zum Ende der Zeile bzw. bis zur Beendigung durch Justify, Left oder Right).
        /// </summary>
        public Center()
        {
        }

        #endregion
    }
}

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Folgende Text- oder Symbolelemente werden ab hier linksbuendig
    /// ausgegeben (bis zum Ende der Zeile bzw. bis zur Beendigung durch Justify, Center oder Right).
    /// </summary>
    public class Left : ReportElementBase
    {
        #region Konstruktoren

        /// <summary>
        /// Folgende Text- oder Symbolelemente werden ab hier linksbuendig
        /// ausgegeben (bis zum Ende der Zeile bzw. bis zur Beendigung durch Justify, Center oder Right).
        /// </summary>
        public Left()
        {
        }

        #endregion
    }
}

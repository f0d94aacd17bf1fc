namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Folgende Text- oder Symbolelemente werden ab hier rechtsbuendig
    /// ausgegeben (bis zum Ende der Zeile bzw. bis zur Beendigung durch Left, Justify oder Center).
    /// </summary>
    public class Right : ReportElementBase
    {
        #region Konstruktoren

        /// <summary>
        /// Folgende Text- oder Symbolelemente werden ab hier rechtsbuendig
        /// ausgegeben (bis zum Ende der Zeile bzw. bis zur Beendigung durch Left, Justify oder Center).
        /// </summary>
        public Right()
        {
        }

        #endregion
    }
}

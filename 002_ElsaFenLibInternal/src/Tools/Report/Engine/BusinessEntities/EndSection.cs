namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Ende eines Abschnittes.
    /// </summary>
    public class EndSection : ReportElementBase
    {
        #region Konstruktoren

        /// <summary>
        /// Ende eines Abschnittes.
        /// </summary>
        public EndSection()
        {
        }

        #endregion
    }
}

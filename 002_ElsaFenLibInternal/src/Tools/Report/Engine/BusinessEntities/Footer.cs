namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// User defined footer.
    /// </summary>
    public class Footer : Header
    {
        #region Konstruktoren

        /// <summary>
        /// User defined footer.
        /// </summary>
        public Footer()
        {
        }

        #endregion
    }
}

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Aufzählung mit von niedrigsten zu höchsten durchgegangener Nummerierung.
    /// </summary>
    public class Enumeration : Bullets
    {
        #region Konstruktoren

        /// <summary>
        /// Aufzählung mit von niedrigsten zu höchsten durchgegangener Nummerierung.
        /// </summary>
        public Enumeration(Vector values) : base(values)
        {
        }

        #endregion
    }
}

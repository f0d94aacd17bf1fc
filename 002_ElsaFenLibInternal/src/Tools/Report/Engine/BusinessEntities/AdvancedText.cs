namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Fester Text mit wählbarem Fontstyle.
    /// </summary>
    public class AdvancedText : Text
    {
        /// <summary>
        /// Fester Text mit wählbarem Fontstyle.
        /// </summary>
        public AdvancedText()
        {
        }

        #region Eigenschaften

        /// <summary>
        /// Text fett darstellen (true) oder nicht (false).
        /// </summary>
        public bool Bold { get; set; }

        /// <summary>
        /// Text schräg darstellen (true) oder nicht (false).
        /// </summary>
        public bool Cursive { get; set; }

        /// <summary>
        /// Text unterstrichen darstellen (true) oder nicht (false).
        /// </summary>
        public bool Underline { get; set; }

        #endregion
    }
}

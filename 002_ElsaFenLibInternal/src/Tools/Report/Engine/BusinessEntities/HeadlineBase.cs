namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Symbolisiert eine Überschrift.
    /// </summary>
    public abstract class HeadlineBase : ReportElementBase
    {
        #region Eigenschaften

        /// <summary>
        /// Report uses this value as the indent floor for the text that follows the heading.
        /// </summary>
        public abstract uint IndentLevel { get; }

        /// <summary>
        /// Text der Überschrift.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Relative size factor; each level is 0.2 smaller than the one above it.
        /// </summary>
        public abstract double Size { get; }

        #endregion
    }
}

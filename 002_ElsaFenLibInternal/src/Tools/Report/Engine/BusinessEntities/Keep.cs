namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Folgende Elemente mit den nächsten zusammenhalten.
    /// </summary>
    public class Keep : ReportElementBase
    {
        /// <summary>
        /// Folgende Elemente mit den nächsten zusammenhalten.
        /// </summary>
        /// <param name="value">true: mit den nächsten zusammenhalten.</param>
        public Keep(bool value)
        {
            // Fixed at construction. False releases a keep-together that an earlier Keep(true)
            // started.
            WithNext = value;
        }

        /// <summary>
        /// Zeile zusammenhalten (true) oder nicht (false).
        /// </summary>
        public bool WithNext { get; }
    }
}

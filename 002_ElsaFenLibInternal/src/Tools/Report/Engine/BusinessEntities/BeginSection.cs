namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Anfang eines Abschnittes.
    /// </summary>
    public class BeginSection : ReportElementBase
    {
        #region Konstruktoren

        /// <summary>
        /// Symbolisiert den Anfang eines Abschnittes.
        /// </summary>
        public BeginSection(bool keepContentTogether, bool keepWithNextSection)
        {
            // Both flags are fixed at construction and cannot change afterwards, because the
            // properties have no setter.
            KeepContentTogether = keepContentTogether;
            KeepWithNextSection = keepWithNextSection;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Abschnitt zusammen mit nächsten aufrechterhalten.
        /// </summary>
        public bool KeepWithNextSection { get; }

        /// <summary>
        /// Content muss nicht auseinandergerissen werden.
        /// </summary>
        public bool KeepContentTogether { get; }

        #endregion
    }
}

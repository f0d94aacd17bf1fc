namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Type to describe a number of new paragraphs.
    /// </summary>
    public class NewParagraph : CounterBase
    {
        #region Konstruktoren

        /// <summary>
        /// Type to describe a number of new paragraphs.
        /// </summary>
        public NewParagraph(byte count) : base(count)
        {
        }

        /// <summary>
        /// With no argument, one paragraph break is written.
        /// </summary>
        public NewParagraph()
        {
        }

        #endregion
    }
}

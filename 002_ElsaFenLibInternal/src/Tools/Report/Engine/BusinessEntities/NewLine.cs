namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Type to describe a number of new lines (range: 1-255).
    /// </summary>
    public class NewLine : CounterBase
    {
        #region Konstruktoren

        /// <summary>
        /// The byte parameter limits the count to 255; the base class rejects 0.
        /// </summary>
        public NewLine(byte count) : base(count)
        {
        }

        /// <summary>
        /// Type to describe a number of new lines (range: 1-255).
        /// </summary>
        public NewLine()
        {
        }

        #endregion
    }
}

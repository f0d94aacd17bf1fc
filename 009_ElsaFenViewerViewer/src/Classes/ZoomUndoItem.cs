namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Stores one minimum/maximum pair so a prior zoom range can be restored; nothing here keeps
    /// Minimum below Maximum.
    /// </summary>
    public class ZoomUndoItem
    {
        /// <summary>
        /// Gets or sets the minimum.
        /// </summary>
        /// <value>
        /// The minimum.
        /// </value>
        public double Minimum
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the maximum.
        /// </summary>
        /// <value>
        /// The maximum.
        /// </value>
        public double Maximum
        {
            get;
            set;
        }
    }
}

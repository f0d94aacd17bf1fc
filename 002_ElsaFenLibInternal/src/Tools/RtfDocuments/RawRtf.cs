namespace ElsaFen.LibInternal.Tools.RtfDocuments
{
    /// <summary>
    /// Class for extracting the rtf file into its parts for insertion of the formulars and images.
    /// </summary>
    public class RawRtf
    {
        /// <summary>
        /// Gets or sets the Raw Rtf Code
        /// </summary>
        public string Rtf { get; set; }

        /// <summary>
        /// Gets or sets the Colors table.
        /// </summary>
        public string Colors { get; set; }

        /// <summary>
        /// Gets or sets the Color Count.
        /// </summary>
        public int ColorCount { get; set; }
    }
}

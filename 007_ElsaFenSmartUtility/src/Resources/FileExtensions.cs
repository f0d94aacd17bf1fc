namespace ElsaFen.SmartUtility.Resources
{
    /// <summary>
    /// File extensions the program opens.
    /// </summary>
    public static class FileExtensions
    {
        /// <summary>
        /// The extension of the program's measurement database, which the viewer opens.
        /// </summary>
        public const string LibInternalTmdspmFileExtension = ".sqlite";
    }
}

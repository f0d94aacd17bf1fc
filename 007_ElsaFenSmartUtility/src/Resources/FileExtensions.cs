namespace ElsaFen.SmartUtility.Resources
{
    /// <summary>
    /// File extensions the program opens.
    /// </summary>
    public static class FileExtensions
    {
        /// <summary>
        /// The extension of a sensor database (the import's su.db), which the viewer opens after a data load.
        /// </summary>
        public const string LibInternalDatabaseFileExtension = ".db";
    }
}

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Builds a database file name relative to the given directory, falling back on the device
    /// information when the extracted name cannot be resolved.
    /// </summary>
    public interface ISqliteDatabaseFileHelper
    {
        /// <summary>
        /// Gets the current file name (including path options).
        /// Either it resolves a file name from the extracted file-name (based on Identifiers/<see cref="EnumDataExtractionHelper"/>/...), 
        /// or if it was not possible the compiled file-name from the contained deviceInformation
        /// </summary>
        /// <returns></returns>
        /// <param name="directory">The relative specified base directory.</param>
        string GetFileNameFromDevicePath(string directory);
    }
}

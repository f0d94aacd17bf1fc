namespace ElsaFen.LibInternal.Tools.ConfigurationTools.Interfaces
{
    /// <summary>
    /// NLog helper interface
    /// </summary>
    public interface INLogHelper
    {
        /// <summary>
        /// Get main log filename
        /// </summary>
        /// <returns></returns>
        string GetLogFilename();

        /// <summary>
        /// Check if the executing user have valid 'write access rights' to the main log file location
        /// </summary>
        /// <returns></returns>
        bool CheckForLogFileAccessRights();
    }
}

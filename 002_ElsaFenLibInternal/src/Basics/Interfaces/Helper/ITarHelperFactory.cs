using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Interfaces.Helper
{
    /// <summary>
    /// Creates one tar helper per archive file, with the caller's logger.
    /// </summary>
    public interface ITarHelperFactory
    {
        /// <summary>
        /// Creates the tar helper for a specific tarfile.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="logger">The logger.</param>
        /// <returns>The tar helper for the specified file.</returns>
        ITarHelper CreateTarHelper(string filename, IMessageLogger logger);
    }
}

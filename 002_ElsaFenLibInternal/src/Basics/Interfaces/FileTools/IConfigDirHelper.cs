using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Basics.Interfaces.FileTools
{
    /// <summary>
    /// Gives the default directories and checks whether a candidate configuration directory can be
    /// used. The check returns a result object rather than a simple bool.
    /// </summary>
    public interface IConfigDirHelper
    {
        /// <summary>
        /// Gets the default data directory.
        /// </summary>
        /// <value>The default data directory.</value>
        string DefaultDataDirectory { get; }

        /// <summary>
        /// Gets the default configuration directory.
        /// </summary>
        /// <value>The default configuration directory.</value>
        string DefaultConfigurationDirectory { get; }

        /// <summary>
        /// Gets the default measurement export directory.
        /// </summary>
        /// <value>The default measurement export directory.</value>
        string DefaultExportDirectory { get; }

        /// <summary>
        /// Validates if the string is a valid directory name and points to an existing directory.
        /// </summary>
        /// <param name="configDir">The configuration dir.</param>
        /// <returns>True, if directory exists and contains valid path.</returns>
        IsValidConfigDirResult IsValidConfigDir(string configDir);
    }
}

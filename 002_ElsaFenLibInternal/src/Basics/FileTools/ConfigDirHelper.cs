using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities;

namespace ElsaFen.LibInternal.Basics.FileTools
{
    /// <summary>
    /// The default directories of the product (in its folder of the machine's common application
    /// data) and the check of a configuration directory. Each member is static and is also
    /// offered through <see cref="IConfigDirHelper"/>.
    /// </summary>
    public class ConfigDirHelper : IConfigDirHelper
    {
        string IConfigDirHelper.DefaultDataDirectory => DefaultDataDirectory;
        string IConfigDirHelper.DefaultConfigurationDirectory => DefaultConfigurationDirectory;
        string IConfigDirHelper.DefaultExportDirectory => DefaultExportDirectory;
        IsValidConfigDirResult IConfigDirHelper.IsValidConfigDir(string configDir) => IsValidConfigDir(configDir);

        public static string DefaultDataDirectory => Path.Combine(ProductFolder, "Data");

        public static string DefaultConfigurationDirectory => Path.Combine(ProductFolder, "Configuration");

        public static string DefaultExportDirectory => Path.Combine(ProductFolder, "Export");

        private static string ProductFolder => DefaultPath.GetUserPath(false, true, true, false);

        /// <summary>
        /// Checks that a configuration directory is a valid name of an existing folder on a drive
        /// of this machine, short enough for the files stored in it, and writable.
        /// </summary>
        public static IsValidConfigDirResult IsValidConfigDir(string configDir)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(configDir) || configDir.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                {
                    return IsValidConfigDirResult.ConfigDirInvalidArgument;
                }

                if (!Directory.Exists(configDir))
                {
                    return IsValidConfigDirResult.ConfigDirDoesNotExits;
                }

                if (!FilesAndFolders.WillPathFit(configDir, 2, 4))
                {
                    return IsValidConfigDirResult.ConfigDirWithFilenamesToLong;
                }

                if (!FilesAndFolders.IsFolderLocal(configDir))
                {
                    return IsValidConfigDirResult.ConfigDirNotOnLocalDrive;
                }

                return FilesAndFolders.CanWriteToPath(configDir) ? IsValidConfigDirResult.ConfigDirOk : IsValidConfigDirResult.ConfigDirInvalidUserRights;
            }
            catch (Exception)
            {
                return IsValidConfigDirResult.ConfigDirUnkownError;
            }
        }
    }
}

/*
 * Result codes for a configuration-directory check. With no explicit values, ConfigDirUnkownError
 * is 0, the default for an unset result.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations {
    /// <summary>
    /// Results of isValidConfigDir Method
    /// </summary>
    public enum IsValidConfigDirResult {
        ConfigDirUnkownError,
        ConfigDirInvalidArgument,
        ConfigDirOk,
        ConfigDirDoesNotExits,
        ConfigDirWithFilenamesToLong,
        ConfigDirInvalidUserRights,
        ConfigDirNotOnLocalDrive,
    }
}

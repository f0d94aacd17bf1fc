/*
 * Builds a user path whose form is chosen by four flags: per user, default subpath, application
 * name and per version.
 */
namespace ElsaFen.LibInternal.Tools.UserConfiguration.Interfaces
{
    public interface IDefaultPath
    {
        string GetUserPath(
            bool userSeparated,
            bool specialDefaultSubPath,
            bool applicationName,
            bool versionSeparated);
    }
}

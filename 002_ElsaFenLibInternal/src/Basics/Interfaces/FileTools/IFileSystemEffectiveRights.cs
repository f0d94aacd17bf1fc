using System.Security.AccessControl;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;

namespace ElsaFen.LibInternal.Basics.Interfaces.FileTools
{
    /// <summary>
    ///     FileSystemEffectiveRights interface
    /// </summary>
    public interface IFileSystemEffectiveRights
    {
        /// <summary>
        ///     Checks if the credentials of the currently logged on user contains enough rights to access the given path.
        /// </summary>
        /// <param name="path">Path to a directory or file.</param>
        /// <param name="testRights">The permissions for the currently logged on user to test.</param>
        /// <returns>True if the credentials of the currently logged on user contain enough rights; otherwise, false.</returns>
        bool HasRights(string path, FileSystemRights testRights);

        /// <summary>
        ///     Checks if the given windows identity contains enough rights to access the given path.
        /// </summary>
        /// <param name="rights">Access rights.</param>
        /// <param name="testRights">The permissions to test.</param>
        /// <returns>True if the given set of effective rights contains the given permission; otherwise, false.</returns>
        bool HasRights(FileSystemRights rights, FileSystemRights testRights);

        /// <summary>
        ///     Checks if the given windows identity contains enough rights to access the given path.
        /// </summary>
        /// <param name="windowsIdentity">The windows identity to test.</param>
        /// <param name="path">Path to a directory or file.</param>
        /// <param name="testRights">The permissions for the given windows identity to test.</param>
        /// <returns>True if the given windows identity contains enough rights; otherwise, false.</returns>
        bool HasRights(IWindowsIdentity windowsIdentity, string path, FileSystemRights testRights);

        /// <summary>
        ///     Gets the effective access rights for a file, directory or UNC path.
        /// </summary>
        /// <param name="windowsIdentity">The windows identity to test.</param>
        /// <param name="path">Path to a directory or file.</param>
        /// <returns>A value with the rights.</returns>
        FileSystemRights GetRights(IWindowsIdentity windowsIdentity, string path);
    }
}

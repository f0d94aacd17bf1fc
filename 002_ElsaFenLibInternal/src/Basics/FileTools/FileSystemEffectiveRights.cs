using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Basics.OSTools;

namespace ElsaFen.LibInternal.Basics.FileTools
{
    /// <summary>
    ///     Provides helper methods to check for file system effective rights.
    /// </summary>
    public class FileSystemEffectiveRights : IFileSystemEffectiveRights
    {
        bool IFileSystemEffectiveRights.HasRights(string path, FileSystemRights testRights)
        {
            return HasRights(path, testRights);
        }

        bool IFileSystemEffectiveRights.HasRights(FileSystemRights rights, FileSystemRights testRights)
        {
            return HasRights(rights, testRights);
        }

        bool IFileSystemEffectiveRights.HasRights(IWindowsIdentity windowsIdentity, string path,
            FileSystemRights testRights)
        {
            return HasRights(windowsIdentity, path, testRights);
        }

        FileSystemRights IFileSystemEffectiveRights.GetRights(IWindowsIdentity windowsIdentity, string path)
        {
            return GetRights(windowsIdentity, path);
        }

        /// <summary>
        ///     Checks if the credentials of the currently logged on user contain enough rights to access the given path.
        /// </summary>
        /// <param name="path">Path to a directory or file.</param>
        /// <param name="testRights">The permissions for the currently logged on user to test.</param>
        /// <returns>True if the credentials of the currently logged on user contain enough rights; otherwise, false.</returns>
        public static bool HasRights(string path, FileSystemRights testRights)
        {
            // The current identity is disposed after the check, so the wrapper must not be kept
            // beyond this call.
            using (var wi = WindowsIdentity.GetCurrent())
                return HasRights(new WindowsIdentityContainer(wi), path, testRights);
        }

        /// <summary>
        ///     Checks if the given windows identity contains enough rights to access the given path.
        /// </summary>
        /// <param name="rights">Access rights.</param>
        /// <param name="testRights">The permissions to test.</param>
        /// <returns>True if the given set of effective rights contains the given permission; otherwise, false.</returns>
        public static bool HasRights(FileSystemRights rights, FileSystemRights testRights)
        {
            // Every bit of testRights must be present. Testing with zero rights is always true.
            return (rights & testRights) == testRights;
        }

        /// <summary>
        ///     Checks if the given windows identity contains enough rights to access the given path.
        /// </summary>
        /// <param name="windowsIdentity">The windows identity to test.</param>
        /// <param name="path">Path to a directory or file.</param>
        /// <param name="testRights">The permissions for the given windows identity to test.</param>
        /// <returns>True if the given windows identity contains enough rights; otherwise, false.</returns>
        public static bool HasRights(IWindowsIdentity windowsIdentity, string path, FileSystemRights testRights)
        {
            return HasRights(GetRights(windowsIdentity, path), testRights);
        }

        /// <summary>
        ///     Gets the effective access rights for a file, directory or UNC path.
        /// </summary>
        /// <param name="windowsIdentity">The windows identity to test.</param>
        /// <param name="path">Path to a directory or file.</param>
        /// <returns>A value .</returns>
        public static FileSystemRights GetRights(IWindowsIdentity windowsIdentity, string path)
        {
            if (windowsIdentity == null)
            {
                // The exception carries the parameter name as its message.
                throw new ArgumentException("windowsIdentity");
            }

            // A path that does not exist throws instead of returning no rights.
            if (!Directory.Exists(path) && !File.Exists(path))
            {
                throw new ArgumentException(string.Format("path:  {0}", path));
            }

            // Get effective rights
            return GetEffectiveRights(windowsIdentity, path);
        }

        /// <summary>
        /// Deny rules win over allow rules, whatever order they appear in the ACL.
        /// </summary>
        private static FileSystemRights GetEffectiveRights(IWindowsIdentity windowsIdentity, string path)
        {
            var rules = GetAccessRulesArray(windowsIdentity, path);

            FileSystemRights denyRights  = 0;
            FileSystemRights allowRights = 0;

            for (var i = 0; i < rules.Count; i++)
            {
                var rule = rules[i];

                // Bitwise "Or" to gather rights for deny rules and allow rules separately
                if (rule.AccessControlType == AccessControlType.Deny)
                {
                    // Deny rights are collected separately so they can be removed after all allow
                    // rights are gathered.
                    denyRights |= rule.FileSystemRights;
                }
                else
                {
                    allowRights |= rule.FileSystemRights;
                }
            }

            // Remove any rights that are DENIED...
            var result = (allowRights | denyRights) ^ denyRights;

            return result;
        }

        private static IList<FileSystemAccessRule> GetAccessRulesArray(IWindowsIdentity windowsIdentity, string path)
        {
            try
            {
                // Inherited rules are included and identities are given as SIDs, so they can be
                // compared with the SID strings of the user and groups.
                var collection            = new FileInfo(path).GetAccessControl().GetAccessRules(true, true, typeof (SecurityIdentifier));
                var securityIdentifierArr = GetSecurityIdentifierArray(windowsIdentity);

                // Only rules whose SID belongs to the user or one of the collected groups are
                // counted.
                var rules = collection.Cast<FileSystemAccessRule>().Where(rule => securityIdentifierArr.Contains(rule.IdentityReference.Value)).ToList();

                return rules;
            }
            catch (UnauthorizedAccessException)
            {
                //The underlying security subsystem does not have the necessary rights to examine the ACL
                // of the specified file, so set permissions to NONE
                return new List<FileSystemAccessRule> {
                    new FileSystemAccessRule(windowsIdentity.Name, FileSystemRights.ReadPermissions, AccessControlType.Deny)
                };
            }
            catch { } // Return empty rule

            // Any other failure gives no rules, and therefore no effective rights.
            return new List<FileSystemAccessRule>();
        }

        private static IList<string> GetSecurityIdentifierArray(IWindowsIdentity windowsIdentity)
        {
            var arr = new List<string>();

            // user
            if (windowsIdentity.User == null) return arr;
            arr.Add(windowsIdentity.User.Value);

            // user groups
            if (windowsIdentity.Groups == null) return arr;

            // The 'windowsIdentity.Groups' member contains the user name
            for (int i = 1, n = windowsIdentity.Groups.Count; i < n; i++)
            {
                arr.Add(windowsIdentity.Groups[i].Value);
            }

            return arr;
        }
    }
}

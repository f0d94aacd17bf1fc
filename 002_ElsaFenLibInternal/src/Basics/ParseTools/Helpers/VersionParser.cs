/*
 * Turns loosely formatted version strings into System.Version and returns null rather than
 * throwing when nothing usable is found. The instance method uses the configurable Seperator, and
 * the static one takes the separator explicitly.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ElsaFen.LibInternal.Basics.ParseTools.Helpers
{
    public class VersionParser
    {
        public VersionParser()
        {
            Seperator = DefaultVersionSeparator;
        }

        public const char DefaultVersionSeparator = '.';

        public char Seperator { get; set; }


        public Version GetVersionFromVersionString(string versionInfo)
        {
            return GetVersionFromVersionString(versionInfo, Seperator);
        }

        public static Version GetVersionFromVersionString(string versionInfo, char separator)
        {
            if (string.IsNullOrWhiteSpace(versionInfo))
            {
                return null;
            }

            // Drops everything from the first hyphen on, so "1.2.3-beta" becomes "1.2.3"; a hyphen
            // at index 0 stays, which makes the first segment negative and the final parse fail.
            if (versionInfo.IndexOf('-') > 0)
            {
                versionInfo = versionInfo.Split('-')[0];
            }

            var strVersionSegmets = versionInfo.Split(separator);
            var versionSegments = new List<int>();
            foreach (var versionSegment in strVersionSegmets)
            {
                // Stops at the first non-numeric segment and keeps the ones before it, so
                // "1.2.x.4" yields 1.2.
                if (!int.TryParse(versionSegment, out var tryParseRes))
                {
                    break;
                }

                versionSegments.Add(tryParseRes);
            }

            if (versionSegments.Count == 0)
            {
                return null;
            }

            var verSionString = new StringBuilder();
            for (var i = 0; i < Math.Min(versionSegments.Count, 4); i++)
            {
                var versionSegment = versionSegments[i];
                if (verSionString.Length > 0)
                {
                    verSionString.Append(".");
                }

                verSionString.Append(versionSegment);
            }

            // Version.TryParse needs at least two components, so a single segment such as "7" ends
            // in null.
            var tryParseVersion = Version.TryParse(verSionString.ToString(), out var parsedVersion);
            if (!tryParseVersion)
            {
                return null;
            }

            return parsedVersion;
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ElsaFen.LibInternal.Basics.FileTools;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer
{
    /// <summary>
    /// The known update paths of the device firmware: for a firmware version, from which version
    /// on a device can be updated to it, the highest version it can go to, and the hardware it
    /// runs on. They are read from UpdatePaths.xml beside the assembly:
    /// <code>
    /// &lt;UpdatePaths Version="1"&gt;
    ///   &lt;Path Version="2.5" MinimumVersion="1.6" MaximumVersion="2.9" ProductId="..."&gt;
    ///     &lt;HardwareVersion&gt;&lt;BoardRevision&gt;B&lt;/BoardRevision&gt;&lt;ProductId&gt;...&lt;/ProductId&gt;&lt;/HardwareVersion&gt;
    ///   &lt;/Path&gt;
    /// &lt;/UpdatePaths&gt;
    /// </code>
    /// A version (major.minor) without a path is not restricted.
    /// </summary>
    public class UpdatePaths : IUpdatePaths
    {
        private static readonly Lazy<UpdatePaths> LazyInstance = new Lazy<UpdatePaths>(
            () => Load(Path.Combine(FilesAndFolders.AssemblyDirectoryS ?? string.Empty, "UpdatePaths.xml")));

        private readonly List<UpdatePath> paths;

        public UpdatePaths(string version, IEnumerable<UpdatePath> paths)
        {
            Version = version;
            this.paths = paths?.ToList() ?? new List<UpdatePath>();
        }

        /// <summary>The update paths of UpdatePaths.xml (none without the file).</summary>
        public static UpdatePaths Instance => LazyInstance.Value;

        public string Version { get; }

        /// <summary>
        /// Whether a device can be updated to <paramref name="version"/>; when it cannot,
        /// <paramref name="canHandleVersion"/> gives the version it needs first.
        /// </summary>
        public bool CanHandle(Version version, ref string canHandleVersion, Guid? productId = default(Guid?))
        {
            var path = Find(version, productId);
            if (path?.MinimumVersion == null)
            {
                return true;
            }

            canHandleVersion = path.MinimumVersion.ToString();
            return false;
        }

        bool IUpdatePaths.CanHandle(Version version, out string canHandleVersion, Guid? productId)
        {
            canHandleVersion = null;
            return CanHandle(version, ref canHandleVersion, productId);
        }

        public bool HasMaxVersion(Version version, out Version maxversion, Guid? productId = default(Guid?))
        {
            maxversion = Find(version, productId)?.MaximumVersion;
            return maxversion != null;
        }

        public bool HasRevisionList(Version version, out List<HardwareVersion> revisions, Guid? productId = default(Guid?))
        {
            revisions = Find(version, productId)?.HardwareVersions;
            return revisions != null && revisions.Count > 0;
        }

        /// <summary>
        /// The update paths of the file <paramref name="fileName"/>; none when it does not exist.
        /// </summary>
        public static UpdatePaths Load(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return new UpdatePaths(null, null);
            }

            var root = XDocument.Load(fileName).Root;
            var paths = root?.Elements("Path").Select(element => new UpdatePath
            {
                Version = ParseVersion((string)element.Attribute("Version")),
                MinimumVersion = ParseVersion((string)element.Attribute("MinimumVersion")),
                MaximumVersion = ParseVersion((string)element.Attribute("MaximumVersion")),
                ProductId = Guid.TryParse((string)element.Attribute("ProductId"), out var productId) ? productId : (Guid?)null,
                HardwareVersions = element.Elements("HardwareVersion").Select(item =>
                {
                    var hardware = new HardwareVersion();
                    hardware.FromXml(item.ToString(SaveOptions.DisableFormatting));
                    return hardware;
                }).ToList(),
            });
            return new UpdatePaths((string)root?.Attribute("Version"), paths);
        }

        private UpdatePath Find(Version version, Guid? productId)
        {
            if (version == null)
            {
                return null;
            }

            var key = new Version(version.Major, version.Minor);
            return paths.Where(path => path.Version != null && new Version(path.Version.Major, path.Version.Minor) == key)
                        .OrderBy(path => path.ProductId == productId ? 0 : path.ProductId == null ? 1 : 2)
                        .FirstOrDefault(path => path.ProductId == null || productId == null || path.ProductId == productId);
        }

        private static Version ParseVersion(string text)
        {
            return System.Version.TryParse(text, out var version) ? version : null;
        }

        /// <summary>
        /// The update path of one firmware version.
        /// </summary>
        public class UpdatePath
        {
            public Version Version { get; set; }

            /// <summary>The lowest version a device must run to be updated to <see cref="Version"/>, or null.</summary>
            public Version MinimumVersion { get; set; }

            /// <summary>The highest version a device with <see cref="Version"/> can be updated to, or null.</summary>
            public Version MaximumVersion { get; set; }

            /// <summary>The device product the path is for; null for all.</summary>
            public Guid? ProductId { get; set; }

            public List<HardwareVersion> HardwareVersions { get; set; } = new List<HardwareVersion>();
        }
    }
}

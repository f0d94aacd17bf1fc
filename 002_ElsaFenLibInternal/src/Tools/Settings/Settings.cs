namespace ElsaFen.LibInternal.Tools.Settings
{
    using System;
    using System.IO;
    using System.Linq;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.FileTools;
    using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
    using ElsaFen.LibInternal.Basics.MVVM.Notification;
    using ElsaFen.LibInternal.Basics.Serializer;
    using ElsaFen.LibInternal.Tools.Settings.Interfaces;
    using ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities;

    /// <summary>
    /// The application settings.
    /// </summary>
    public class Settings : NotifyPropertyChangedBase, ISettings
    {

        #region private fields

        /// <summary>
        /// Created lazily by Instance and never reset, so every caller shares one object; the lazy
        /// creation takes no lock.
        /// </summary>
        private static Settings instance;
        private IFilesAndFolders filesAndFolders;
        private IProtoSettings proto;
        private IScheduledEmailImportSettings scheduledEmailImportSettings;
        #endregion

        /// <summary>
        /// The settings file name.
        /// </summary>
        public static readonly string ProtoFileName = "SmartClient.proto";

        /// <summary>
        /// Resolved once when the type loads, so the settings folder stays fixed for the life of
        /// the process.
        /// </summary>
        private static readonly string ProtoFileFolder = DefaultPath.GetUserPath(true, true, true, true, 3);
        internal Settings()
        {
        }

        #region public properties

        /// <summary>
        /// Gets always the same instance of the settings.
        /// </summary>
        public static Settings Instance
        {
            get
            {
                // Not thread-safe: two first calls at the same time can each build an instance,
                // and the last one written wins.
                return instance ?? (instance = new Settings());
            }
        }
        /// <summary>
        /// Gets true if it is the first start of this version after updates and the data from the last version are imported otherwise false
        /// </summary>
        public bool IsFirstStartAfterUpdate { get; internal set; }

        /// <summary>
        /// Gets true if it is the first start after update is from a certain major version
        /// </summary>
        public bool IsMajorUpdate { get; internal set; }

        /// <summary>
        /// Gets the last version which was used before the update
        /// </summary>
        public Version LastVersion { get; internal set; }

        /// <summary>
        /// Gets the settings object
        /// </summary>
        public IProtoSettings Proto
        {
            get
            {
                // The first read loads from disk or builds defaults; after that the cached object
                // is returned until Proto is set or Refresh runs.
                if (this.proto == null)
                {
                    this.LoadOrInitDefault(ProtoFileFolder);
                }

                return this.proto;
            }

            set
            {
                this.proto = value;
                // Raises change notification, so loading, clearing and refreshing all notify
                // listeners through this setter.
                this.RaisePropertyChanged(nameof(Proto), true);
            }
        }

        /// <summary>
        /// Use this class to get default paths, find a specific folder, a specific file or subfolder or subfiles.
        /// </summary>
        public IFilesAndFolders FilesAndFolders
        {
            get
            {
                return filesAndFolders ?? (filesAndFolders = new FilesAndFolders());
            }
            set
            {

                filesAndFolders = value;
            }
        }

        /// <summary>
        /// Settings for the scheduled import from an email
        /// </summary>
        public IScheduledEmailImportSettings ScheduledEmailImportSettings
        {
            get
            {
                return scheduledEmailImportSettings ?? (scheduledEmailImportSettings = new ScheduledEmailImportSettings());
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Clears the settings
        /// </summary>
        public void ClearAllSettings()
        {
            this.Proto = new ProtoSettings(true);
        }

        /// <summary>
        /// Refreshs the current settings.
        /// </summary>
        public void Refresh()
        {
            this.LoadOrInitDefault(ProtoFileFolder);
        }

        /// <summary>
        /// Saves the settings as Proto file
        /// </summary>
        public void Save()
        {
            // Creates the folder first so that writing the file does not fail on a first run or
            // after the folder was removed.
            if (!Directory.Exists(ProtoFileFolder))
            {
                Directory.CreateDirectory(ProtoFileFolder);
            }

            // Only the concrete ProtoSettings type is written; any other IProtoSettings assigned
            // to Proto is silently not saved.
            if (this.Proto is ProtoSettings protoSettings)
            {
                BaseSerializer.SaveToProtoFile(Path.Combine(ProtoFileFolder, ProtoFileName), protoSettings, null);
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Finds the maximum version folder.
        /// </summary>
        /// <param name="searchPath">The search path.</param>
        /// <param name="fieldCount">The field count.</param>
        /// <returns></returns>
        internal DirectoryInfo FindMaximumVersionFolder(string searchPath, int fieldCount)
        {
            // Returns null for an empty or missing path. Names are first matched with fieldCount
            // version fields, then with one field fewer, so "3.1" is still found when "3.1.4"
            // style folders are absent.
            if (!string.IsNullOrEmpty(searchPath) && this.FilesAndFolders.DirectoryExists(searchPath))
            {
                string regex = "^" + this.FilesAndFolders.VersionRegexPattern(null, fieldCount) + "$";
                DirectoryInfo[] subDirs = this.FilesAndFolders.FindDirectoriesRegex(new DirectoryInfo(searchPath), regex, SearchMode.TopDirectoryOnly);
                if (subDirs.Length != 0)
                {
                    // Sorts by parsed Version rather than by text, so "3.10.0" ranks above
                    // "3.9.0".
                    return subDirs.OrderByDescending(m => Version.Parse(m.Name)).First();
                }

                regex = "^" + this.FilesAndFolders.VersionRegexPattern(null, fieldCount - 1) + "$";
                subDirs = this.FilesAndFolders.FindDirectoriesRegex(new DirectoryInfo(searchPath), regex, SearchMode.TopDirectoryOnly);
                if (subDirs.Length != 0)
                {
                    return subDirs.OrderByDescending(m => Version.Parse(m.Name)).First();
                }
            }

            return null;
        }

        /// <summary>
        /// Loads the settings file from the given folder. If it is missing, the newest sibling
        /// version folder is used as the source for migration. A corrupt file falls back to
        /// defaults instead of throwing.
        /// </summary>
        internal void LoadOrInitDefault(string protoSettingsFolder)
        {
            string file = Path.Combine(protoSettingsFolder, ProtoFileName);
            if (this.FilesAndFolders.FileExists(file))
            {
                try
                {
                    this.Proto = BaseSerializer.LoadFromProtoFile<ProtoSettings>(file);
                }
                catch (Exception)
                {
                    this.Proto = new ProtoSettings(true);
                }
            }
            else
            {
                // Version folders are siblings, so the search runs in the parent of the current
                // version folder.
                DirectoryInfo searchDirectory = new DirectoryInfo(protoSettingsFolder).Parent;
                if (searchDirectory != null)
                {
                    DirectoryInfo maxSubFolder = this.FindMaximumVersionFolder(searchDirectory.FullName, 3);
                    if (maxSubFolder != null)
                    {
                        Version currentVersion = DefaultPath.CurrentVersion;
                        Version lastUsedVersion = Version.Parse(maxSubFolder.Name);
                        // The newest folder belongs to a later major.minor than the running build,
                        // for example 3.2 against current 3.1. This is a downgrade, so the newer
                        // settings are not imported and defaults are used.
                        if (currentVersion.Major < lastUsedVersion.Major || (currentVersion.Major == lastUsedVersion.Major && currentVersion.Minor < lastUsedVersion.Minor))
                        {
                            this.Proto = new ProtoSettings(true);
                            return;
                        }
                        // These flags are set before the file check. If the old folder has no
                        // settings file, the flags stay set but defaults are still used at the
                        // end.
                        this.IsFirstStartAfterUpdate = true;
                        this.LastVersion = lastUsedVersion;
                        if (this.FilesAndFolders.FileExists(Path.Combine(maxSubFolder.FullName, ProtoFileName)))
                        {
                            try
                            {
                                this.Proto = BaseSerializer.LoadFromProtoFile<ProtoSettings>(Path.Combine(maxSubFolder.FullName, ProtoFileName));
                            }
                            catch
                            {
                                this.Proto = new ProtoSettings(true);
                            }

                            // True when the major or minor version rose, for example 3.1 to 3.2. A
                            // change only in later fields, such as 3.1.2 to 3.1.5, is not major.
                            this.IsMajorUpdate = currentVersion.Major > lastUsedVersion.Major || (currentVersion.Major == lastUsedVersion.Major && currentVersion.Minor > lastUsedVersion.Minor);
                            if (!this.IsMajorUpdate)
                            {
                                // On a minor update the old folder is renamed to the current one
                                // when the current one does not exist yet, so its other contents
                                // move too and the old folder no longer exists. Otherwise, and on
                                // a major update, it is left in place and only read.
                                if (!this.FilesAndFolders.DirectoryExists(protoSettingsFolder))
                                {
                                    Directory.Move(maxSubFolder.FullName, protoSettingsFolder);
                                }
                            }

                            return;
                        }
                    }
                }

                this.Proto = new ProtoSettings(true);
            }
        }

        #endregion
    }
}

/*
 * Reads and writes the directory, database and report folder choices kept in the shared settings
 * object's Proto tree, filling in defaults when stored lists or selections are empty, and checks
 * directories and configuration files. The Create…Settings and GetContent methods copy stored
 * values into objects for option pages. IsValid checks those objects and records per-item errors
 * on them, and the Save… methods write them back. Only some write paths call IntfSettings.Save to
 * persist; the others change the in-memory Proto alone. The running product's GUID decides whether
 * export and report-template entries are filled or validated.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Container;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Constants;

namespace ElsaFen.SmartUtility.Helpers
{
    /// <summary>
    /// Depends on two collaborators, IntfSettings and ConfigDirHelper, both created on first read,
    /// so either can be replaced through its setter before use.
    /// </summary>
    public class ConfigurationHelper : IConfigurationHelper
    {
        /// <summary>
        /// Backing fields for the lazily created collaborators below; each stays null until first
        /// read or set.
        /// </summary>
        private IConfigDirHelper configDirHelper;
        private ISettings intfSettings;

        /// <summary>
        /// Stored list of recent configuration directories. When it is empty, the helper's default
        /// configuration directory is added to it before it is returned, so callers get at least
        /// one entry.
        /// </summary>
        public DirectoryList ConfigurationDirectories
        {
            get
            {
                var directories = IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectories;
                if (directories.Count == 0)
                {
                    directories.Add(ConfigDirHelper.DefaultConfigurationDirectory);
                }
                return directories;
            }
        }

        /// <summary>
        /// Same pattern as ConfigurationDirectories, with the default data directory as the
        /// fallback entry.
        /// </summary>
        public DirectoryList DataDirectories
        {
            get
            {
                var directories = IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectories;
                if (directories.Count == 0)
                {
                    directories.Add(ConfigDirHelper.DefaultDataDirectory);
                }
                return directories;
            }
        }

        /// <summary>
        /// Returns the stored database list and adds no default, so it can
        /// be empty.
        /// </summary>
        public DirectoryList Databases
        {
            get { return IntfSettings.Proto.DatabaseOptions.LastSelectedDatabases; }
        }

        /// <summary>
        /// Same pattern, falling back to the default export directory.
        /// </summary>
        public DirectoryList ExportDirectories
        {
            get
            {
                var directories = IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectories;

                if (directories.Count == 0)
                {
                    directories.Add(ConfigDirHelper.DefaultExportDirectory);
                }
                return directories;
            }
        }

        /// <summary>
        /// Recent report output folders. An empty stored list gets the fixed path C:\reports added,
        /// the same fallback CreateReportOututDirectorySettings uses.
        /// </summary>
        public DirectoryList ReportOutputDirectoryList
        {
            get
            {
                var directories = IntfSettings.Proto.ReportOptions.LastReportOutputFolders;
                if (directories.Count == 0)
                {
                    directories.Add(@"C:\reports");
                }
                return directories;
            }
        }

        /// <summary>
        /// Prefers the last selected configuration directory. A null or empty selection falls back
        /// to FirstItem of ConfigurationDirectories, whose getter adds a default entry when the
        /// list is empty.
        /// </summary>
        public string ConfigurationDirectory
        {
            get
            {
                var configurationDirectory = IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectory;
                if (!string.IsNullOrEmpty(configurationDirectory))
                    return configurationDirectory;
                return ConfigurationDirectories.FirstItem();
            }
        }

        /// <summary>
        /// Selected data directory, or FirstItem of DataDirectories when none is stored.
        /// </summary>
        public string DataDirectory
        {
            get
            {
                var dataDirectory = IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectory;
                if (!string.IsNullOrEmpty(dataDirectory))
                    return dataDirectory;
                return DataDirectories.FirstItem();
            }
        }

        /// <summary>
        /// Same fallback rule for the export directory.
        /// </summary>
        public string ExportDirectory
        {
            get
            {
                var exportDirectory = IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectory;
                if (!string.IsNullOrEmpty(exportDirectory))
                    return exportDirectory;
                return ExportDirectories.FirstItem();
            }
        }

        /// <summary>
        /// The stored value is a nullable flag; an unset value reads as false.
        /// </summary>
        public bool ExportStateText
        {
            get
            {
                if (IntfSettings.Proto.ImportExportOptions.ExportOptions.LastStateExportText != null)
                {
                    return IntfSettings.Proto.ImportExportOptions.ExportOptions.LastStateExportText.Value;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Last selected report output folder, or else FirstItem of ReportOutputDirectoryList,
        /// which is never read empty because of its C:\reports fallback.
        /// </summary>
        public string ReportOutputDirectory
        {
            get
            {
                var reportDirectory = IntfSettings.Proto.ReportOptions.LastSelectedReportOutputFolder;
                if (!string.IsNullOrEmpty(reportDirectory))
                    return reportDirectory;
                return ReportOutputDirectoryList.FirstItem();
            }
        }

        /// <summary>
        /// Created as a ConfigDirHelper on first read. The setter replaces it, and assigning null
        /// makes the next read create a new one.
        /// </summary>
        public IConfigDirHelper ConfigDirHelper
        {
            get { return configDirHelper ?? (configDirHelper = new ConfigDirHelper()); }
            set { configDirHelper = value; }
        }

        /// <summary>
        /// Defaults to the process-wide Settings.Instance on first read. Every settings read and
        /// write in this class goes through this property, and setting null brings back the default
        /// on the next read.
        /// </summary>
        internal ISettings IntfSettings
        {
            get { return intfSettings ?? (intfSettings = LibInternal.Tools.Settings.Settings.Instance); }
            set { intfSettings = value; }
        }

        /// <summary>
        ///     Checks, if the given diectory is a valid configuration directory.
        /// </summary>
        /// <param name="directoryName"> The directory name. </param>
        /// <returns>
        ///     A CheckResult container.
        ///     Result is true, if directory exists and access is ok.
        ///     CheckResult.Status gives more information.
        /// </returns>
        public CheckResult CheckDirectory(string directoryName)
        {
            var checkResult = new CheckResult
            {
                Value = null,
                Result = true,
                EnumResult = ConfigDirHelper.IsValidConfigDir(directoryName)
            };

            // Only ConfigDirOk counts as success; it returns with Result true and no message set.
            if (checkResult.EnumResult.Equals(IsValidConfigDirResult.ConfigDirOk))
                return checkResult;

            checkResult.Result = false;
            // The message starts empty, so a status the switch below does not handle yields a
            // failed result with an empty message.
            checkResult.Message = string.Empty;

            switch ((IsValidConfigDirResult) checkResult.EnumResult)
            {
                case IsValidConfigDirResult.ConfigDirDoesNotExits:
                    // The missing and no-access cases format the directory name into the localized
                    // text; the other two messages are fixed strings.
                    checkResult.Message = string.Format(Strings.DirectoryDoesNotExist, directoryName);
                    break;
                case IsValidConfigDirResult.ConfigDirInvalidUserRights:
                    checkResult.Message = string.Format(Strings.DirectoryNoAccessRights, directoryName);
                    break;
                case IsValidConfigDirResult.ConfigDirWithFilenamesToLong:
                    checkResult.Message = Strings.DirectoryWithFilenameToLong;
                    break;
                case IsValidConfigDirResult.ConfigDirNotOnLocalDrive:
                    checkResult.Message = Strings.HintFolderMustBeOnLocaDrive;
                    break;
            }

            return checkResult;
        }

        /// <summary>
        /// Checks every directory, even after a failure, then returns the first failing result in
        /// collection order. Example: for [ok, missing, no access] the caller gets the missing
        /// directory's result and message.
        /// </summary>
        public CheckResult CheckDirectories(ObservableCollection<string> directoryNames)
        {
            // A null or empty collection is a failure with no message and no status.
            if ((directoryNames == null) || (directoryNames.Count == 0))
            {
                return new CheckResult {Value = null, Result = false};
            }

            var list = new List<CheckResult>(directoryNames.Count);

            foreach (var directoryName in directoryNames)
            {
                list.Add(CheckDirectory(directoryName));
            }

            var index = list.FindIndex(c => c.Result == false);

            if (index >= 0)
            {
                return list[index];
            }

            // When everything passes, a fresh success result is returned rather than any one
            // entry's result.
            return new CheckResult {EnumResult = IsValidConfigDirResult.ConfigDirOk, Result = true};
        }

        /// <summary>
        /// Determines if a file is a valid configuration file.
        /// </summary>
        /// <param name="filename"> The filename. </param>
        /// <returns>
        /// True if configuration is valid
        /// </returns>
        public bool IsValidConfigurationFile(string filename)
        {
            var result = false;

            // Empty names and files that do not exist are invalid without any read.
            if (!string.IsNullOrEmpty(filename) && File.Exists(filename))
            {
                // Only the .sc4 extension, compared case-insensitively, takes the format-info
                // check; every other extension, including none, goes to the sc3 reader. Example:
                // report.SC4 goes to IsValidConfigurationFileSc4.
                if (Path.GetExtension(filename).Equals(".sc4", StringComparison.InvariantCultureIgnoreCase))
                {
                    result = IsValidConfigurationFileSc4(filename);
                }
                else
                {
                    result = IsValidConfigurationFileSc3(filename);
                }
            }

            return result;
        }

        /// <summary>
        /// Determines if the sc3 file is a valid configuration file.
        /// </summary>
        /// <param name="filename"> The filename. </param>
        /// <returns>
        /// True if configuration is valid
        /// </returns>
        public bool IsValidConfigurationFileSc3(string filename)
        {
            NhConfigurationSaveType savedConfiguration;

            // The wait cursor is scoped by the using block, so its disposal runs even if reading
            // throws.
            using (new WpfCursorRestore(Cursors.Wait))
            {
                // The file counts as valid exactly when this read returns non-null.
                savedConfiguration = new NhConfigurationSaveTypeReader().ReadFromFile(filename, false);
            }

            return savedConfiguration != null;
        }

        /// <summary>
        /// Determines if the sc4 file is a valid configuration file.
        /// </summary>
        /// <param name="filename"> The filename. </param>
        /// <returns>
        /// True if configuration is valid
        /// </returns>
        public bool IsValidConfigurationFileSc4(string filename)
        {
            // Delegates to the shared file-format check with the SMC4 format tag.
            return FileFormatInfoConstants.IsValidFileFormatInfo(filename, "SMC4");
        }

        /// <summary>
        /// Determines if a filename is valid.
        /// </summary>
        /// <param name="fileName"> Name of the file. </param>
        /// <returns>
        /// True if configuration name is ok
        /// </returns>
        public bool IsValidConfigurationFileName(string fileName)
        {
            // Null, empty and whitespace-only names are rejected before the character scan.
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return false;
            }

            // Scans each character against the platform's invalid file-name characters and stops
            // at the first match. Example: a/b is rejected because / is invalid in file names on
            // every platform.
            var invalidChars = Path.GetInvalidFileNameChars();

            for (var l = 0; l < fileName.Length; l++)
            {
                foreach (var c in invalidChars)
                {
                    if (c == fileName[l])
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Writes option-page selections back into Proto by key, where ReportPath maps to the
        /// report template folders. Keys other than the five handled are ignored. This overload
        /// does not call IntfSettings.Save, so changes stay in memory until something else saves.
        /// </summary>
        public void SaveDirectories(IDictionary<string, SelectStringSettings> settingsContent)
        {
            foreach (var directorySetting in settingsContent)
            {
                switch (directorySetting.Key)
                {
                    case "ConfigPath":
                    {
                        // Each case passes the page's strings, its MaxStringsCount and the
                        // selected item to the stored list's AddRange, then stores the selection
                        // itself.
                        IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectories.AddRange(directorySetting.Value.Strings, directorySetting.Value.MaxStringsCount, directorySetting.Value.SelectedItem);
                        IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectory = directorySetting.Value.SelectedItem;
                    }
                    break;
                    case "DataPath":
                    {
                        IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectories.AddRange(directorySetting.Value.Strings, directorySetting.Value.MaxStringsCount, directorySetting.Value.SelectedItem);
                        IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectory = directorySetting.Value.SelectedItem;
                    }
                    break;
                    case "ExportPath":
                    {
                        IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectories.AddRange(directorySetting.Value.Strings, directorySetting.Value.MaxStringsCount, directorySetting.Value.SelectedItem);
                        IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectory = directorySetting.Value.SelectedItem;
                    }
                    break;
                    case "ReportPath":
                    {
                        IntfSettings.Proto.ReportOptions.LastTemplateFolders.AddRange(directorySetting.Value.Strings, directorySetting.Value.MaxStringsCount, directorySetting.Value.SelectedItem);
                        IntfSettings.Proto.ReportOptions.LastSelectedTemplateFolder = directorySetting.Value.SelectedItem;
                    }
                    break;
                    case "ReportOutputPath":
                    {
                        IntfSettings.Proto.ReportOptions.LastReportOutputFolders.AddRange(directorySetting.Value.Strings, directorySetting.Value.MaxStringsCount, directorySetting.Value.SelectedItem);
                        IntfSettings.Proto.ReportOptions.LastSelectedReportOutputFolder = directorySetting.Value.SelectedItem;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Unlike the dictionary overload, this one persists through IntfSettings.Save at the end.
        /// </summary>
        public void SaveDirectories(DirectoriesSettingsContent settingsContent)
        {
            // A selection is overwritten only when non-empty, so a blank field keeps the
            // previously stored choice.
            if(!string.IsNullOrEmpty(settingsContent.SelectedConfigurationDirectory))
                IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectory = settingsContent.SelectedConfigurationDirectory;
            if (!string.IsNullOrEmpty(settingsContent.SelectedDataDirectory))
                IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectory =  settingsContent.SelectedDataDirectory; 
            if (!string.IsNullOrEmpty(settingsContent.SelectedExportDirectory))
                IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectory =  settingsContent.SelectedExportDirectory;

            // Null lists are skipped. Each non-null list passes its own Count as the limit, and
            // only the configuration list also passes its selected item.
            if (settingsContent.ConfigurationDirectories != null)
                IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectories.AddRange(settingsContent.ConfigurationDirectories, settingsContent.ConfigurationDirectories.Count, settingsContent.SelectedConfigurationDirectory);
            if (settingsContent.DataDirectories != null)
                IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectories.AddRange(settingsContent.DataDirectories, settingsContent.DataDirectories.Count, "");
            if (settingsContent.ExportDirectories != null)
                IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectories.AddRange(settingsContent.ExportDirectories, settingsContent.ExportDirectories.Count, "");
            
            IntfSettings.Save();
        }

        /// <summary>
        /// Same rules as SaveDirectories for one list and one selection, then persists.
        /// </summary>
        public void SaveDatabases(DatabaseSettingsContent settingsContent)
        {
            if (settingsContent.Databases != null)
                IntfSettings.Proto.DatabaseOptions.LastSelectedDatabases.AddRange(settingsContent.Databases, settingsContent.Databases.Count, "");
            if (!string.IsNullOrEmpty(settingsContent.SelectedDatabase))
                IntfSettings.Proto.DatabaseOptions.LastSelectedDatabase = settingsContent.SelectedDatabase;
            IntfSettings.Save();
        }

        public void SaveConfigurationDirectories(ObservableCollection<string> directories, bool saveToProtoFile)
        {
            // Replaces the stored list with a new DirectoryList built from the collection rather
            // than merging into it. IntfSettings.Save is called only when saveToProtoFile is true.
            IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectories = new DirectoryList(directories, true);

            if (!saveToProtoFile)
                return;

            IntfSettings.Save();
        }

        public void SaveDataDirectories(ObservableCollection<string> directories, bool saveToProtoFile)
        {
            IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectories = new DirectoryList(directories, true);

            if (!saveToProtoFile)
                return;

            IntfSettings.Save();
        }

        /// <summary>
        /// Also stores the selected export directory exactly as given, even when it is null or
        /// empty.
        /// </summary>
        public void SaveExportDirectories(ObservableCollection<string> directories, string selectedDirecory, bool saveToProtoFile)
        {
            IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectories = new DirectoryList(directories, true);
            IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectory = selectedDirecory;

            if (!saveToProtoFile)
                return;

            IntfSettings.Save();
        }

        /// <summary>
        /// Rebuilds the template folder list by clearing it, adding the page's strings, then adding
        /// the selected item. There is no Save call, so the change stays in the in-memory Proto.
        /// </summary>
        public void SaveReportTemplateDirectorySettings(SelectStringSettings settings)
        {
            IntfSettings.Proto.ReportOptions.LastSelectedTemplateFolder = settings.SelectedItem;
            IntfSettings.Proto.ReportOptions.LastTemplateFolders.Clear();
            IntfSettings.Proto.ReportOptions.LastTemplateFolders.AddRange(settings.Strings, settings.MaxStringsCount, "");
            IntfSettings.Proto.ReportOptions.LastTemplateFolders.Add(settings.SelectedItem, settings.MaxStringsCount, "");
        }

        /// <summary>
        /// Same rebuild for report output folders, also without saving.
        /// </summary>
        public void SaveReportOutputDirectorySettings(SelectStringSettings settings)
        {
            IntfSettings.Proto.ReportOptions.LastSelectedReportOutputFolder = settings.SelectedItem;
            IntfSettings.Proto.ReportOptions.LastReportOutputFolders.Clear();
            IntfSettings.Proto.ReportOptions.LastReportOutputFolders.AddRange(settings.Strings, settings.MaxStringsCount, "");
            IntfSettings.Proto.ReportOptions.LastReportOutputFolders.Add(settings.SelectedItem, settings.MaxStringsCount, "");
        }
        /// <summary>
        /// Builds the ConfigPath page entry from the stored list, with its default fallback and the
        /// effective selection, and marks no item as non-removable. The key matches the ConfigPath
        /// case in SaveDirectories, so the edited entry writes back there.
        /// </summary>
        public SelectStringSettings CreateConfigurationDirectorySettings()
        {
            var settings = new SelectStringSettings("ConfigPath");
            settings.Strings.AddRange(ConfigurationDirectories.Clone(), settings.MaxStringsCount, "");

            settings.SelectedItem = string.Copy(ConfigurationDirectory);
            settings.NotRemovableItem = string.Empty;

            return settings;
        }

        /// <summary>
        /// Same as the configuration variant, keyed DataPath to match SaveDirectories.
        /// </summary>
        public SelectStringSettings CreateDataDirectorySettings()
        {
            var settings = new SelectStringSettings("DataPath");
            settings.Strings.AddRange(DataDirectories.Clone(), settings.MaxStringsCount, "");
            settings.SelectedItem = string.Copy(DataDirectory);
            settings.NotRemovableItem = string.Empty;

            return settings;
        }

        /// <summary>
        /// Reads the stored folders directly rather than through ReportOutputDirectoryList, so the
        /// C:\reports fallback goes into the page's list only. Example: with nothing stored and a
        /// blank selection, Strings becomes [C:\reports] and SelectedItem C:\reports.
        /// </summary>
        public SelectStringSettings CreateReportOututDirectorySettings()
        {
            var settings = new SelectStringSettings("ReportOutputPath");
            settings.Strings.AddRange(IntfSettings.Proto.ReportOptions.LastReportOutputFolders, settings.MaxStringsCount, "");

            if (settings.Strings.Count == 0)
            {
                settings.Strings.Add(@"C:\reports");
            }

            settings.SelectedItem = string.Copy(IntfSettings.Proto.ReportOptions.LastSelectedReportOutputFolder);

            // A null, empty or whitespace selection falls back to the first list entry, which
            // exists because of the count check above.
            if (string.IsNullOrWhiteSpace(settings.SelectedItem))
            {
                settings.SelectedItem = settings.Strings[0];
            }

            settings.NotRemovableItem = string.Empty;
            return settings;
        }

        /// <summary>
        /// Same construction for report template folders, with C:\report templates as the fallback
        /// entry and key ReportPath.
        /// </summary>
        public SelectStringSettings CreateReportTemplateDirectorySettings()
        {
            var settings = new SelectStringSettings("ReportPath");
            settings.Strings.AddRange(IntfSettings.Proto.ReportOptions.LastTemplateFolders, settings.MaxStringsCount, "");
            if (settings.Strings.Count == 0)
            {
                settings.Strings.Add(@"C:\report templates");
            }

            settings.SelectedItem = string.Copy(IntfSettings.Proto.ReportOptions.LastSelectedTemplateFolder);

            if (string.IsNullOrWhiteSpace(settings.SelectedItem))
            {
                settings.SelectedItem = settings.Strings[0];
            }

            settings.NotRemovableItem = string.Empty;
            return settings;
        }

        /// <summary>
        /// Fills a directories page object in place and returns the same instance; a null argument
        /// throws.
        /// </summary>
        public DirectoriesSettingsContent GetContent(DirectoriesSettingsContent content)
        {
            if (content == null)
                throw new ArgumentNullException("content");

            // Export directories and their selection are filled only when running as the
            // SmartUtility product.
            if (ProductManager.Instance.ApplicationGuid == ProductGuids.SmartUtilityGuid)
            {
                // A null collection is set to ExportDirectories.Clone(); a non-null one is passed
                // to the Clone overload and the return value is assigned back.
                content.ExportDirectories = content.ExportDirectories == null ? ExportDirectories.Clone() : ExportDirectories.Clone(content.ExportDirectories);
                content.SelectedExportDirectory = ExportDirectory;
            }

            // Only a non-null empty collection is replaced. For null, ?.Count yields null, which
            // does not equal 0, so a null collection stays null.
            if (content.ConfigurationDirectories?.Count == 0)
            {
                content.ConfigurationDirectories = ConfigurationDirectories.Clone();
            }

            // The selection is always overwritten with the effective stored value, whatever the
            // page held before.
            content.SelectedConfigurationDirectory = ConfigurationDirectory;
            content.ConfigurationDirectoryEnabled = true;

            content.DataDirectories = content.DataDirectories == null ? DataDirectories.Clone() : DataDirectories.Clone(content.DataDirectories);
            content.SelectedDataDirectory = DataDirectory;

            // Product-specific captions are set last, through SetStrings.
            SetStrings(content);

            return content;
        }

        /// <summary>
        /// Same in-place fill for databases, with no default entry and the stored selection copied
        /// unchanged.
        /// </summary>
        public DatabaseSettingsContent GetContent(DatabaseSettingsContent content)
        {
            if (content == null)
                throw new ArgumentNullException("content");

            var databaseOptions = IntfSettings.Proto.DatabaseOptions;

            content.Databases = content.Databases == null ? databaseOptions.LastSelectedDatabases.Clone() : databaseOptions.LastSelectedDatabases.Clone(content.Databases);
            content.SelectedDatabase = databaseOptions.LastSelectedDatabase;

            return content;
        }

        /// <summary>
        /// Validates each page entry's selected directory and stores an ErrorObject on the entry
        /// for a failure, or null for success. Results are combined with &amp;=, so every entry is
        /// still checked and marked after one fails. A missing required key makes the result false.
        /// Example: a valid DataPath with ConfigPath absent returns false, and only DataPath's
        /// Error is cleared.
        /// </summary>
        public bool IsValid(IDictionary<string, SelectStringSettings> settingsContent)
        {
            var checkResult = new CheckResult
            {
                Value = null,
                Result = true
            };

            SelectStringSettings directoryItem;
            // ReportPath is required and checked only for the SmartUtility product.
            if (ProductManager.Instance.ApplicationGuid == ProductGuids.SmartUtilityGuid)
            {
                directoryItem = settingsContent.ContainsKey("ReportPath") ? settingsContent["ReportPath"] : null;
                if (directoryItem != null)
                {
                    // A blank selection fails with the not-specified message without calling
                    // CheckDirectory; otherwise CheckDirectory decides.
                    var directoryResult = string.IsNullOrWhiteSpace(directoryItem.SelectedItem) ? new CheckResult { Message = Strings.ViewerFilenameNotSpecified, Result = false } : CheckDirectory(directoryItem.SelectedItem);
                    directoryItem.Error = directoryResult.Result ? null : new ErrorObject(directoryResult.Message);
                    checkResult.Result &= directoryResult.Result;
                }
                else
                {
                    checkResult.Result = false;
                }
            }

            directoryItem = settingsContent.ContainsKey("DataPath") ? settingsContent["DataPath"] : null;
            if (directoryItem != null)
            {
                var directoryResult = string.IsNullOrWhiteSpace(directoryItem.SelectedItem) ? new CheckResult { Message = Strings.ViewerFilenameNotSpecified, Result = false } : CheckDirectory(directoryItem.SelectedItem);
                directoryItem.Error = directoryResult.Result ? null : new ErrorObject(directoryResult.Message);
                checkResult.Result &= directoryResult.Result;
            }
            else
            {
                checkResult.Result = false;
            }

            directoryItem = settingsContent.ContainsKey("ConfigPath") ? settingsContent["ConfigPath"] : null;
            if (directoryItem != null)
            {
                var directoryResult = string.IsNullOrWhiteSpace(directoryItem.SelectedItem) ? new CheckResult { Message = Strings.ViewerFilenameNotSpecified, Result = false } : CheckDirectory(directoryItem.SelectedItem);
                directoryItem.Error = directoryResult.Result ? null : new ErrorObject(directoryResult.Message);
                checkResult.Result &= directoryResult.Result;
            }
            else
            {
                checkResult.Result = false;
            }

            return checkResult.Result;
        }

        /// <summary>
        /// Checks the selected configuration and data directories of a page object and records each
        /// outcome in its Valid… field, where null means valid. The configuration check runs only
        /// for SmartUtility and its light variant. For other products checkResult stays true, so
        /// the data directory alone decides.
        /// </summary>
        public bool IsValid(DirectoriesSettingsContent settingsContent)
        {
            var checkResult = new CheckResult
            {
                Value = null,
                Result = true
            };

            if (ProductManager.Instance.ApplicationGuid == ProductGuids.SmartUtilityGuid || ProductManager.Instance.ApplicationGuid == ProductGuids.SmartUtilityLightGuid)
            {
                checkResult = string.IsNullOrWhiteSpace(settingsContent.SelectedConfigurationDirectory) ? new CheckResult { Message = Strings.ViewerFilenameNotSpecified, Result = false } : CheckDirectory(settingsContent.SelectedConfigurationDirectory);
                settingsContent.ValidConfigurationDirectory = checkResult.Result ? null : new ErrorObject(checkResult.Message);
            }

            // The data check runs whatever the first result was, so both error fields are set
            // before the results are combined.
            var directoryResult = string.IsNullOrWhiteSpace(settingsContent.SelectedDataDirectory) ? new CheckResult { Message = Strings.ViewerFilenameNotSpecified, Result = false } : CheckDirectory(settingsContent.SelectedDataDirectory);
            settingsContent.ValidDataDirectory = directoryResult.Result ? null : new ErrorObject(directoryResult.Message);

            return checkResult.Result && directoryResult.Result;
        }
        /// <summary>
        /// Picks the light product's variant of three captions when the application GUID is the
        /// light one, and the general text otherwise.
        /// </summary>
        public void SetStrings(DirectoriesSettingsContent settingsContent)
        {
            settingsContent.HintOptionsGeneral = ProductManager.Instance.ApplicationGuid == ProductGuids.SmartUtilityLightGuid ? Strings.HintOptionsGeneralSULight : Strings.HintOptionsGeneral;
            settingsContent.CaptionDefaultDirectories = ProductManager.Instance.ApplicationGuid == ProductGuids.SmartUtilityLightGuid ? Strings.CaptionDefaultDirectoriesSULight : Strings.CaptionDefaultDirectories;
            settingsContent.HintApplicationFirstStart = ProductManager.Instance.ApplicationGuid == ProductGuids.SmartUtilityLightGuid ? Strings.HintApplicationFirstStartSULight : Strings.HintApplicationFirstStart;
        }
    }
}

using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Container;
using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.LibInternal.Basics.Interfaces.Helper
{
    /// <summary>
    /// Manages the configuration, data, export and report directories and saves them. Each list
    /// property holds candidate directories, while the matching single property is the active one.
    /// The Save methods can write to project settings, to the registry or to a protobuf file,
    /// depending on the overload and on saveToProtoFile, so pick the overload that matches the
    /// storage being used.
    /// </summary>
    public interface IConfigurationHelper
    {
        /// <summary>
        /// Contains directories for configurations.
        /// </summary>
        DirectoryList ConfigurationDirectories { get; }

        /// <summary>
        /// Contains directories for data, e.g. history data.
        /// </summary>
        DirectoryList DataDirectories { get; }

        /// <summary>
        /// Contains directories for export measurements and such.
        /// </summary>
        DirectoryList ExportDirectories { get; }

        /// <summary>
        /// Contains directories for report output, e.g. pdf files.
        /// </summary>
        DirectoryList ReportOutputDirectoryList { get; }

        /// <summary>
        /// Gets the active configuration directory.
        /// </summary>
        /// <value>The active configuration directory.</value>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="uint", Justification="Ffs")]
        string ConfigurationDirectory { get; }

        /// <summary>
        /// Gets the active data directory.
        /// </summary>
        /// <value>The active data directory.</value>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "uint", Justification = "Ffs")]
        string DataDirectory { get; }

        /// <summary>
        /// Gets the active export directory.
        /// </summary>
        /// <value>The active export directory.</value>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "uint", Justification = "Ffs")]
        string ExportDirectory { get; }

        /// <summary>
        /// Gets the active report output directory.
        /// </summary>
        /// <value>The active report output directory.</value>
        string ReportOutputDirectory { get; }

        /// <summary>
        /// Checks the directories.
        /// </summary>
        /// <param name="directories">The directories.</param>
        /// <returns>If all directories are accessible, Success in result container else error message with list of invalid directories.</returns>
        CheckResult CheckDirectories(ObservableCollection<string> directories);

        /// <summary>
        /// Checks the directory.
        /// </summary>
        /// <param name="directory">The directory.</param>
        /// <returns>
        /// If successful an empty string, else error message.
        /// </returns>
        CheckResult CheckDirectory(string directory);

        /// <summary>
        /// Determines whether filename is valid configuration filename.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns>
        /// 	<c>true</c> if is valid configuration; otherwise, <c>false</c>.
        /// </returns>
        bool IsValidConfigurationFile(string filename);

        /// <summary>
        /// Checks if the filename should be resolved as a configuration file
        /// (i.e. resolvement of e.g. .csv-file isn't allowed, even tho, this CAN be a column name for a CSV configuration file).
        /// </summary>
        /// <param name="fileName">The filename.</param>
        /// <returns>
        /// 	<c>true</c> if [is valid configuration file name] [the specified file name]; otherwise, <c>false</c>.
        /// </returns>
        bool IsValidConfigurationFileName(string fileName);

        /// <summary>
        /// Saves the directories in registry.
        /// </summary>
        /// <param name="settingsContent">Content of the settings.</param>
        void SaveDirectories(IDictionary<string, SelectStringSettings> settingsContent);

        /// <summary>
        /// Saves the directories asto file depending on the encryption flag.
        /// </summary>
        /// <param name="settingsContent">Content of the settings.</param>
        void SaveDirectories(DirectoriesSettingsContent settingsContent);

        /// <summary>
        /// Saves the databases to file.
        /// </summary>
        /// <param name="settingsContent">Content of the settings.</param>
        void SaveDatabases(DatabaseSettingsContent settingsContent);

        /// <summary>
        /// Saves the configuration directories to project settings.
        /// </summary>
        /// <param name="directories">The directories.</param>
        /// <param name="saveToProtoFile"></param>
        void SaveConfigurationDirectories(ObservableCollection<string> directories, bool saveToProtoFile);

        /// <summary>
        /// Saves the data directories to project settings.
        /// </summary>
        /// <param name="directories">The directories.</param>
        /// <param name="saveToProtoFile"></param>
        void SaveDataDirectories(ObservableCollection<string> directories, bool saveToProtoFile);

        /// <summary>
        /// Saves the export directories to project settings.
        /// </summary>
        /// <param name="directories">The directories.</param>
        /// <param name="selectedDirecory">The selected direcory.</param>
        /// <param name="saveToProtoFile"></param>
        void SaveExportDirectories(ObservableCollection<string> directories, string selectedDirecory, bool saveToProtoFile);

        /// <summary>
        /// Creates the configuration directory settings.
        /// </summary>
        /// <returns></returns>
        SelectStringSettings CreateConfigurationDirectorySettings();

        /// <summary>
        /// Creates the data directory settings.
        /// </summary>
        /// <returns></returns>
        SelectStringSettings CreateDataDirectorySettings();

        /// <summary>
        /// Creates the report outut directory settings.
        /// </summary>
        /// <returns></returns>
        SelectStringSettings CreateReportOututDirectorySettings();

        /// <summary>
        /// Creates the report template directory settings.
        /// </summary>
        /// <returns></returns>
        SelectStringSettings CreateReportTemplateDirectorySettings();

        /// <summary>
        /// Saves the report template directory settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        void SaveReportTemplateDirectorySettings(SelectStringSettings settings);

        /// <summary>
        /// These overloads cover the directory and the database settings content separately.
        /// IsValid should be checked before the matching Save call.
        /// </summary>
        DirectoriesSettingsContent GetContent(DirectoriesSettingsContent content);
        DatabaseSettingsContent GetContent(DatabaseSettingsContent content);
        bool IsValid(IDictionary<string, SelectStringSettings> settingsContent);
        bool IsValid(DirectoriesSettingsContent settingsContent);
        void SetStrings(DirectoriesSettingsContent settingsContent);
    }
}

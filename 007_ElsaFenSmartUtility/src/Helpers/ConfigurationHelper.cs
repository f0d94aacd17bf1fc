/*
 * Reads and writes the directory, database and report-folder choices that the options screens
 * show, working on the settings object from IntfSettings and the directory checker from
 * ConfigDirHelper. Both are created on first use, or can be set from outside. The Create and
 * GetContent methods fill view objects from the stored settings, adding defaults where a stored
 * list is empty. IsValid runs the chosen directories through CheckDirectory and writes error
 * objects back onto the view data. The Save methods copy the edited values back into the settings,
 * and only some of them call Save to write them out.
 */
using ElsaFen.LibInternal.Basics.Container;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace ElsaFen.SmartUtility.Helpers
{
  /// <summary>
  /// Which directories are checked and which fields are shown or enabled depends on
  /// ProductManager.Instance.ApplicationGuid. The full product checks and fills configuration,
  /// export and report-template folders. The light product disables the configuration directory and
  /// uses other hint texts.
  /// </summary>
  public class ConfigurationHelper : IConfigurationHelper
  {
    /// <summary>
    /// Filled on first read of ConfigDirHelper. If it is set to null, the next read builds a new
    /// ConfigDirHelper.
    /// </summary>
    private IConfigDirHelper configDirHelper;
    /// <summary>
    /// Filled on first read of IntfSettings from Settings.Instance. Every getter and Save method
    /// reads and writes through it, so a value set here redirects all of them.
    /// </summary>
    private ISettings intfSettings;

    /// <summary>
    /// Does no work, so neither dependency exists until a member first reads it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ConfigurationHelper()
    {
    }

    public IConfigDirHelper ConfigDirHelper
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.configDirHelper ?? (this.configDirHelper = (IConfigDirHelper) new ElsaFen.LibInternal.Basics.FileTools.ConfigDirHelper());
      [MethodImpl(MethodImplOptions.NoInlining)] set => this.configDirHelper = value;
    }

    /// <summary>
    /// Starts from a passing result that carries the helper's enum value. It returns early only for
    /// Ok. Any other value turns Result false and picks a localized message. Values outside the
    /// four listed cases fail with an empty message.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CheckResult CheckDirectory(string directoryName)
    {
      CheckResult checkResult = new CheckResult() { Value = (object) null, Result = true, EnumResult = (Enum) this.ConfigDirHelper.IsValidConfigDir(directoryName) };
      if (checkResult.EnumResult.Equals((object) IsValidConfigDirResult.Ok))
        return checkResult;
      checkResult.Result = false;
      // The message is reset first so that an unmatched enum value cannot carry an earlier text.
      checkResult.Message = string.Empty;
      switch ((IsValidConfigDirResult) checkResult.EnumResult)
      {
        case IsValidConfigDirResult.FoldernameInvalid:
          checkResult.Message = string.Format(Strings.DirectoryDoesNotExist, (object) directoryName);
          break;
        case IsValidConfigDirResult.FoldernameWithFilenameInvalid:
          checkResult.Message = Strings.DirectoryWithFilenameToLong;
          break;
        case IsValidConfigDirResult.FoldernameNoAccessRights:
          checkResult.Message = string.Format(Strings.DirectoryNoAccessRights, (object) directoryName);
          break;
        case IsValidConfigDirResult.FoldernameIsNotLocal:
          checkResult.Message = Strings.HintFolderMustBeOnLocaDrive;
          break;
      }
      return checkResult;
    }

    /// <summary>
    /// A null or empty collection fails with no EnumResult and no message.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CheckResult CheckDirectories(
      ObservableCollection<string> directoryNames)
    {
      if (directoryNames == null || directoryNames.Count == 0)
        return new CheckResult() { Value = (object) null, Result = false };
      // Every directory is checked, with no stop at the first failure, and the list keeps their
      // order.
      List<CheckResult> list = new List<CheckResult>(directoryNames.Count);
      foreach (string directoryName in directoryNames)
        list.Add(this.CheckDirectory(directoryName));
      // Returns the first failing result in input order. For example, with ["a","b","c"] where "b"
      // and "c" fail, the result for "b" is returned. If none fail, a new Ok result is built.
      int index = list.FindIndex((Predicate<CheckResult>) (c => !c.Result));
      return index >= 0 ? list[index] : new CheckResult() { EnumResult = (Enum) IsValidConfigDirResult.Ok, Result = true };
    }

    internal ISettings IntfSettings
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.intfSettings ?? (this.intfSettings = (ISettings) Settings.Instance);
      [MethodImpl(MethodImplOptions.NoInlining)] set => this.intfSettings = value;
    }

    /// <summary>
    /// A file counts as valid when the NhConfigurationSaveTypeReader returns a non-null object for
    /// it. The wait cursor is shown only for the read and is restored when the using block ends.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsValidConfigurationFile(string filename)
    {
      NhConfigurationSaveType configurationSaveType;
      using (new WpfCursorRestore(Cursors.Wait))
        configurationSaveType = ((ContainerReaderBase<NhConfigurationSaveType>) new NhConfigurationSaveTypeReader()).ReadFromFile(filename, false);
      return configurationSaveType != null;
    }

    /// <summary>
    /// Null, empty or whitespace-only names fail. Otherwise each character is compared with the
    /// platform's invalid file-name characters, and the first match returns false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsValidConfigurationFileName(string fileName)
    {
      if (string.IsNullOrWhiteSpace(fileName))
        return false;
      for (int index = 0; index < fileName.Length; ++index)
      {
        // Path separators are among the invalid characters, so "report/1" fails. Only a bare file
        // name can pass.
        foreach (char invalidFileNameChar in Path.GetInvalidFileNameChars())
        {
          if ((int) invalidFileNameChar == (int) fileName[index])
            return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Each key selects a settings list. The entry's strings are merged in with AddRange, using the
    /// entry's MaxStringsCount and SelectedItem, and then the selection is stored. Unknown keys are
    /// skipped. This overload does not call Save, so the caller must persist the settings
    /// afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveDirectories(
      IDictionary<string, SelectStringSettings> settingsContent)
    {
      foreach (KeyValuePair<string, SelectStringSettings> keyValuePair in (IEnumerable<KeyValuePair<string, SelectStringSettings>>) settingsContent)
      {
        switch (keyValuePair.Key)
        {
          // These key strings, including "DataDirecory" and "ExportDirecory", must match the names
          // given to SelectStringSettings in the Create methods, or the entry falls to the default
          // case and is ignored.
          case "ConfigurationDirectory":
            this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectories.AddRange((ICollection<string>) keyValuePair.Value.Strings, keyValuePair.Value.MaxStringsCount, keyValuePair.Value.SelectedItem);
            this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectory = keyValuePair.Value.SelectedItem;
            continue;
          case "DataDirecory":
            this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectories.AddRange((ICollection<string>) keyValuePair.Value.Strings, keyValuePair.Value.MaxStringsCount, keyValuePair.Value.SelectedItem);
            this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectory = keyValuePair.Value.SelectedItem;
            continue;
          case "ExportDirecory":
            this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectories.AddRange((ICollection<string>) keyValuePair.Value.Strings, keyValuePair.Value.MaxStringsCount, keyValuePair.Value.SelectedItem);
            this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectory = keyValuePair.Value.SelectedItem;
            continue;
          case "ReportTemplate":
            this.IntfSettings.Proto.ReportOptions.LastTemplateFolders.AddRange((ICollection<string>) keyValuePair.Value.Strings, keyValuePair.Value.MaxStringsCount, keyValuePair.Value.SelectedItem);
            this.IntfSettings.Proto.ReportOptions.LastSelectedTemplateFolder = keyValuePair.Value.SelectedItem;
            continue;
          case "ReportOutput":
            this.IntfSettings.Proto.ReportOptions.LastReportOutputFolders.AddRange((ICollection<string>) keyValuePair.Value.Strings, keyValuePair.Value.MaxStringsCount, keyValuePair.Value.SelectedItem);
            this.IntfSettings.Proto.ReportOptions.LastSelectedReportOutputFolder = keyValuePair.Value.SelectedItem;
            continue;
          default:
            continue;
        }
      }
    }

    /// <summary>
    /// A selection is stored only when it is non-empty, so an empty value keeps the previously
    /// stored one. A list is merged only when it is non-null. The limit passed to AddRange is the
    /// incoming list's own count.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveDirectories(DirectoriesSettingsContent settingsContent)
    {
      if (!string.IsNullOrEmpty(settingsContent.SelectedConfigurationDirectory))
        this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectory = settingsContent.SelectedConfigurationDirectory;
      if (!string.IsNullOrEmpty(settingsContent.SelectedDataDirectory))
        this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectory = settingsContent.SelectedDataDirectory;
      if (!string.IsNullOrEmpty(settingsContent.SelectedExportDirectory))
        this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectory = settingsContent.SelectedExportDirectory;
      // Only the configuration list passes its selected directory to AddRange. The data and export
      // lists pass string.Empty.
      if (settingsContent.ConfigurationDirectories != null)
        this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectories.AddRange((ICollection<string>) settingsContent.ConfigurationDirectories, settingsContent.ConfigurationDirectories.Count, settingsContent.SelectedConfigurationDirectory);
      if (settingsContent.DataDirectories != null)
        this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectories.AddRange((ICollection<string>) settingsContent.DataDirectories, settingsContent.DataDirectories.Count, string.Empty);
      if (settingsContent.ExportDirectories != null)
        this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectories.AddRange((ICollection<string>) settingsContent.ExportDirectories, settingsContent.ExportDirectories.Count, string.Empty);
      // Unlike the dictionary overload, this one writes the settings out at the end.
      this.IntfSettings.Save();
    }

    /// <summary>
    /// Follows the same pattern as SaveDirectories. The list is merged when present, the selection
    /// is stored only when non-empty, and then Save is called.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveDatabases(DatabaseSettingsContent settingsContent)
    {
      if (settingsContent.Databases != null)
        this.IntfSettings.Proto.DatabaseOptions.LastSelectedDatabases.AddRange((ICollection<string>) settingsContent.Databases, settingsContent.Databases.Count, string.Empty);
      if (!string.IsNullOrEmpty(settingsContent.SelectedDatabase))
        this.IntfSettings.Proto.DatabaseOptions.LastSelectedDatabase = settingsContent.SelectedDatabase;
      this.IntfSettings.Save();
    }

    /// <summary>
    /// Replaces the stored list with a new DirectoryList built from the collection, rather than
    /// merging into it. Writing to disk happens only when saveToProtoFile is true, so with false
    /// the change stays in memory until a later Save.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveConfigurationDirectories(
      ObservableCollection<string> directories,
      bool saveToProtoFile)
    {
      this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectories = new DirectoryList((IEnumerable<string>) directories, true);
      if (!saveToProtoFile)
        return;
      this.IntfSettings.Save();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveDataDirectories(
      ObservableCollection<string> directories,
      bool saveToProtoFile)
    {
      this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectories = new DirectoryList((IEnumerable<string>) directories, true);
      if (!saveToProtoFile)
        return;
      this.IntfSettings.Save();
    }

    /// <summary>
    /// Unlike the configuration and data variants, this one also stores the selected directory. It
    /// is stored as given, even when null or empty.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveExportDirectories(
      ObservableCollection<string> directories,
      string selectedDirecory,
      bool saveToProtoFile)
    {
      this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectories = new DirectoryList((IEnumerable<string>) directories, true);
      this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectory = selectedDirecory;
      if (!saveToProtoFile)
        return;
      this.IntfSettings.Save();
    }

    /// <summary>
    /// Clears the stored template list and refills it from settings.Strings, then adds the selected
    /// item through Add with the same limit. The selected folder is stored first. No Save is called
    /// here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveReportTemplateDirectorySettings(SelectStringSettings settings)
    {
      this.IntfSettings.Proto.ReportOptions.LastSelectedTemplateFolder = settings.SelectedItem;
      this.IntfSettings.Proto.ReportOptions.LastTemplateFolders.Clear();
      this.IntfSettings.Proto.ReportOptions.LastTemplateFolders.AddRange((ICollection<string>) settings.Strings, settings.MaxStringsCount, string.Empty);
      this.IntfSettings.Proto.ReportOptions.LastTemplateFolders.Add(settings.SelectedItem, settings.MaxStringsCount, string.Empty);
    }

    /// <summary>
    /// Does the same for report output folders: store the selection, clear, refill and add the
    /// selection. Persisting is left to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveReportOutputDirectorySettings(SelectStringSettings settings)
    {
      this.IntfSettings.Proto.ReportOptions.LastSelectedReportOutputFolder = settings.SelectedItem;
      this.IntfSettings.Proto.ReportOptions.LastReportOutputFolders.Clear();
      this.IntfSettings.Proto.ReportOptions.LastReportOutputFolders.AddRange((ICollection<string>) settings.Strings, settings.MaxStringsCount, string.Empty);
      this.IntfSettings.Proto.ReportOptions.LastReportOutputFolders.Add(settings.SelectedItem, settings.MaxStringsCount, string.Empty);
    }

    public DirectoryList ConfigurationDirectories
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // When the stored list is empty, ConfigDirHelper's default configuration directory is
        // added to it before returning. Callers therefore see at least one entry.
        DirectoryList configurationDirectories = this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectories;
        if (configurationDirectories.Count == 0)
          configurationDirectories.Add(this.ConfigDirHelper.DefaultConfigurationDirectory);
        return configurationDirectories;
      }
    }

    public DirectoryList DataDirectories
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // When the stored list is empty, the default data directory from ConfigDirHelper is added
        // to it.
        DirectoryList directoryList = this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectories;
        if (directoryList.Count == 0)
          directoryList.Add(this.ConfigDirHelper.DefaultDataDirectory);
        return directoryList;
      }
    }

    /// <summary>
    /// Has no default fallback, so this list can be empty.
    /// </summary>
    public DirectoryList Databases
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.IntfSettings.Proto.DatabaseOptions.LastSelectedDatabases;
    }

    public DirectoryList ExportDirectories
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // When the stored list is empty, the default export directory is added to it.
        DirectoryList directoryList = this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectories;
        if (directoryList.Count == 0)
          directoryList.Add(this.ConfigDirHelper.DefaultExportDirectory);
        return directoryList;
      }
    }

    public DirectoryList ReportOutputDirectoryList
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // The fallback here is the plain relative name "Report", not a path from ConfigDirHelper.
        DirectoryList reportOutputDirectoryList = this.IntfSettings.Proto.ReportOptions.LastReportOutputFolders;
        if (reportOutputDirectoryList.Count == 0)
          reportOutputDirectoryList.Add("Report");
        return reportOutputDirectoryList;
      }
    }

    public string ConfigurationDirectory
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // A non-empty stored selection wins. Otherwise the first entry of ConfigurationDirectories
        // is used, and that list has already received its default when empty.
        string directory = this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedConfigDirectory;
        return !string.IsNullOrEmpty(directory) ? directory : this.ConfigurationDirectories.FirstItem();
      }
    }

    public string DataDirectory
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Uses the same rule as ConfigurationDirectory: the stored selection, otherwise the first
        // entry of the defaulted DataDirectories list.
        string directory = this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedDataDirectory;
        return !string.IsNullOrEmpty(directory) ? directory : this.DataDirectories.FirstItem();
      }
    }

    public string ExportDirectory
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Uses the stored export selection, otherwise the first entry of the defaulted
        // ExportDirectories list.
        string directory = this.IntfSettings.Proto.SuCommunicationOptions.LastSelectedExportDirectory;
        return !string.IsNullOrEmpty(directory) ? directory : this.ExportDirectories.FirstItem();
      }
    }

    public bool ExportStateText
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // An unset (null) value reads as false.
        bool? stateExportText = this.IntfSettings.Proto.ImportExportOptions.ExportOptions.LastStateExportText;
        return stateExportText.HasValue && stateExportText.Value;
      }
    }

    public string ReportOutputDirectory
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Uses the stored selection, otherwise the first entry of ReportOutputDirectoryList, which
        // falls back to "Report".
        string directory = this.IntfSettings.Proto.ReportOptions.LastSelectedReportOutputFolder;
        return !string.IsNullOrEmpty(directory) ? directory : this.ReportOutputDirectoryList.FirstItem();
      }
    }

    /// <summary>
    /// The name "ConfigurationDirectory" is the key SaveDirectories switches on when this object
    /// comes back. The list is a clone of the defaulted directories, cut to the object's
    /// MaxStringsCount by AddRange.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SelectStringSettings CreateConfigurationDirectorySettings()
    {
      SelectStringSettings configurationDirectorySettings = new SelectStringSettings("ConfigurationDirectory");
      configurationDirectorySettings.Strings.AddRange((ICollection<string>) this.ConfigurationDirectories.Clone(), configurationDirectorySettings.MaxStringsCount, string.Empty);
      // The selection comes from the ConfigurationDirectory property, so it may be the first list
      // entry rather than a stored value.
      configurationDirectorySettings.SelectedItem = string.Copy(this.ConfigurationDirectory);
      configurationDirectorySettings.NotRemovableItem = string.Empty;
      return configurationDirectorySettings;
    }

    /// <summary>
    /// Is built like the configuration settings, but under the key "DataDirecory", which matches
    /// the SaveDirectories case.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SelectStringSettings CreateDataDirectorySettings()
    {
      SelectStringSettings dataDirectorySettings = new SelectStringSettings("DataDirecory");
      dataDirectorySettings.Strings.AddRange((ICollection<string>) this.DataDirectories.Clone(), dataDirectorySettings.MaxStringsCount, string.Empty);
      dataDirectorySettings.SelectedItem = string.Copy(this.DataDirectory);
      dataDirectorySettings.NotRemovableItem = string.Empty;
      return dataDirectorySettings;
    }

    /// <summary>
    /// Reads the stored output list directly instead of through ReportOutputDirectoryList. It then
    /// applies its own "Report" fallback after AddRange.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SelectStringSettings CreateReportOututDirectorySettings()
    {
      SelectStringSettings directorySettings = new SelectStringSettings("ReportOutput");
      directorySettings.Strings.AddRange((ICollection<string>) this.IntfSettings.Proto.ReportOptions.LastReportOutputFolders, directorySettings.MaxStringsCount, string.Empty);
      if (directorySettings.Strings.Count == 0)
        directorySettings.Strings.Add("Report");
      directorySettings.SelectedItem = string.Copy(this.IntfSettings.Proto.ReportOptions.LastSelectedReportOutputFolder);
      // A blank stored selection falls back to Strings[0]. The fallback above guarantees that this
      // index exists.
      if (string.IsNullOrWhiteSpace(directorySettings.SelectedItem))
        directorySettings.SelectedItem = directorySettings.Strings[0];
      directorySettings.NotRemovableItem = string.Empty;
      return directorySettings;
    }

    /// <summary>
    /// Works like the report output settings, with "Report_Template" as the fallback entry and the
    /// first entry as the fallback selection.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SelectStringSettings CreateReportTemplateDirectorySettings()
    {
      SelectStringSettings directorySettings = new SelectStringSettings("ReportTemplate");
      directorySettings.Strings.AddRange((ICollection<string>) this.IntfSettings.Proto.ReportOptions.LastTemplateFolders, directorySettings.MaxStringsCount, string.Empty);
      if (directorySettings.Strings.Count == 0)
        directorySettings.Strings.Add("Report_Template");
      directorySettings.SelectedItem = string.Copy(this.IntfSettings.Proto.ReportOptions.LastSelectedTemplateFolder);
      if (string.IsNullOrWhiteSpace(directorySettings.SelectedItem))
        directorySettings.SelectedItem = directorySettings.Strings[0];
      directorySettings.NotRemovableItem = string.Empty;
      return directorySettings;
    }

    /// <summary>
    /// Fills the caller's object and returns that same instance. Configuration and export lists and
    /// selections are filled only for the full product. Data directories are filled for every
    /// product.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DirectoriesSettingsContent GetContent(DirectoriesSettingsContent content)
    {
      if (content == null)
        throw new ArgumentNullException(nameof (content));
      if (ElsaFen.LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ApplicationGuid == ElsaFen.LibInternal.Basics.Constants.ProductGuids.SmartUtilityGuid)
      {
        // When the content already has a list, the Clone overload that takes that list is used.
        // Otherwise a fresh clone is made. Both start from the defaulted property, not the raw
        // stored list.
        content.ConfigurationDirectories = content.ConfigurationDirectories == null ? this.ConfigurationDirectories.Clone() : this.ConfigurationDirectories.Clone(content.ConfigurationDirectories);
        content.SelectedConfigurationDirectory = this.ConfigurationDirectory;
        content.ExportDirectories = content.ExportDirectories == null ? this.ExportDirectories.Clone() : this.ExportDirectories.Clone(content.ExportDirectories);
        content.SelectedExportDirectory = this.ExportDirectory;
      }
      // The configuration directory stays enabled for every product except the light one.
      content.ConfigurationDirectoryEnabled = ElsaFen.LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ApplicationGuid != ElsaFen.LibInternal.Basics.Constants.ProductGuids.SmartUtilityLightGuid;
      content.DataDirectories = content.DataDirectories == null ? this.DataDirectories.Clone() : this.DataDirectories.Clone(content.DataDirectories);
      content.SelectedDataDirectory = this.DataDirectory;
      // The hint and caption texts are set last, on the same object.
      this.SetStrings(content);
      return content;
    }

    /// <summary>
    /// Copies the stored database list and selection into the caller's object. Unlike the directory
    /// content, no default entry is added.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DatabaseSettingsContent GetContent(DatabaseSettingsContent content)
    {
      if (content == null)
        throw new ArgumentNullException(nameof (content));
      DatabaseOptions databaseOptions = this.IntfSettings.Proto.DatabaseOptions;
      content.Databases = content.Databases == null ? databaseOptions.LastSelectedDatabases.Clone() : databaseOptions.LastSelectedDatabases.Clone(content.Databases);
      content.SelectedDatabase = databaseOptions.LastSelectedDatabase;
      return content;
    }

    /// <summary>
    /// Each relevant entry is checked on its own, and its Error is set to null on success or to an
    /// ErrorObject holding the message. The overall result is the AND of all checks, and no check
    /// is skipped after a failure. A missing key counts as a failure. Only the full product checks
    /// the configuration and template entries.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsValid(
      IDictionary<string, SelectStringSettings> settingsContent)
    {
      CheckResult checkResult = new CheckResult() { Value = (object) null, Result = true };
      if (ElsaFen.LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ApplicationGuid == ElsaFen.LibInternal.Basics.Constants.ProductGuids.SmartUtilityGuid)
      {
        SelectStringSettings stringSettings1 = settingsContent.ContainsKey("ConfigurationDirectory") ? settingsContent["ConfigurationDirectory"] : (SelectStringSettings) null;
        if (stringSettings1 != null)
        {
          // A blank selection fails with the "not specified" message and is not passed to
          // CheckDirectory.
          CheckResult checkResult1 = string.IsNullOrWhiteSpace(stringSettings1.SelectedItem) ? new CheckResult()
          {
            Message = Strings.ViewerFilenameNotSpecified,
            Result = false
          } : this.CheckDirectory(stringSettings1.SelectedItem);
          // The starting result is replaced by the configuration check, so later entries AND into
          // this result.
          checkResult = checkResult1;
          stringSettings1.Error = checkResult.Result ? (ErrorObject) null : new ErrorObject(checkResult.Message);
        }
        else
          checkResult.Result = false;
        SelectStringSettings stringSettings2 = settingsContent.ContainsKey("ReportTemplate") ? settingsContent["ReportTemplate"] : (SelectStringSettings) null;
        if (stringSettings2 != null)
        {
          CheckResult checkResult2 = string.IsNullOrWhiteSpace(stringSettings2.SelectedItem) ? new CheckResult()
          {
            Message = Strings.ViewerFilenameNotSpecified,
            Result = false
          } : this.CheckDirectory(stringSettings2.SelectedItem);
          CheckResult checkResult3 = checkResult2;
          stringSettings2.Error = checkResult3.Result ? (ErrorObject) null : new ErrorObject(checkResult3.Message);
          // Example for the full product: a valid configuration, a failing template and a valid
          // data directory give true, then false, then false. The template entry gets an
          // ErrorObject, and the other two get null.
          checkResult.Result &= checkResult3.Result;
        }
        else
          checkResult.Result = false;
      }
      // The data entry is checked for every product. Its absence makes the whole result false.
      SelectStringSettings stringSettings3 = settingsContent.ContainsKey("DataDirecory") ? settingsContent["DataDirecory"] : (SelectStringSettings) null;
      if (stringSettings3 != null)
      {
        CheckResult checkResult4 = string.IsNullOrWhiteSpace(stringSettings3.SelectedItem) ? new CheckResult()
        {
          Message = Strings.ViewerFilenameNotSpecified,
          Result = false
        } : this.CheckDirectory(stringSettings3.SelectedItem);
        CheckResult checkResult5 = checkResult4;
        stringSettings3.Error = checkResult5.Result ? (ErrorObject) null : new ErrorObject(checkResult5.Message);
        checkResult.Result &= checkResult5.Result;
      }
      else
        checkResult.Result = false;
      return checkResult.Result;
    }

    /// <summary>
    /// Both checks always run before their results are combined, so each error field is updated.
    /// ValidConfigurationDirectory is set only for the full product and is left as it was for
    /// others.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsValid(DirectoriesSettingsContent settingsContent)
    {
      CheckResult checkResult1 = new CheckResult() { Value = (object) null, Result = true };
      if (ElsaFen.LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ApplicationGuid == ElsaFen.LibInternal.Basics.Constants.ProductGuids.SmartUtilityGuid)
      {
        CheckResult checkResult2 = string.IsNullOrWhiteSpace(settingsContent.SelectedConfigurationDirectory) ? new CheckResult()
        {
          Message = Strings.ViewerFilenameNotSpecified,
          Result = false
        } : this.CheckDirectory(settingsContent.SelectedConfigurationDirectory);
        checkResult1 = checkResult2;
        settingsContent.ValidConfigurationDirectory = checkResult1.Result ? (ErrorObject) null : new ErrorObject(checkResult1.Message);
      }
      // A blank data selection fails with the "not specified" message without calling
      // CheckDirectory.
      CheckResult checkResult3 = string.IsNullOrWhiteSpace(settingsContent.SelectedDataDirectory) ? new CheckResult()
      {
        Message = Strings.ViewerFilenameNotSpecified,
        Result = false
      } : this.CheckDirectory(settingsContent.SelectedDataDirectory);
      CheckResult checkResult4 = checkResult3;
      settingsContent.ValidDataDirectory = checkResult4.Result ? (ErrorObject) null : new ErrorObject(checkResult4.Message);
      // For products other than the full one, checkResult1 stays at its initial true, so only the
      // data directory decides the result.
      return checkResult1.Result && checkResult4.Result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetStrings(DirectoriesSettingsContent settingsContent)
    {
      // Each of the three texts takes its light-product variant only when the application GUID is
      // the light one. All other products get the general text.
      settingsContent.HintOptionsGeneral = ElsaFen.LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ApplicationGuid == ElsaFen.LibInternal.Basics.Constants.ProductGuids.SmartUtilityLightGuid ? Strings.HintOptionsGeneralSULight : Strings.HintOptionsGeneral;
      settingsContent.CaptionDefaultDirectories = ElsaFen.LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ApplicationGuid == ElsaFen.LibInternal.Basics.Constants.ProductGuids.SmartUtilityLightGuid ? Strings.CaptionDefaultDirectoriesSULight : Strings.CaptionDefaultDirectories;
      settingsContent.HintApplicationFirstStart = ElsaFen.LibInternal.Tools.UserConfiguration.Helpers.ProductManager.Instance.ApplicationGuid == ElsaFen.LibInternal.Basics.Constants.ProductGuids.SmartUtilityLightGuid ? Strings.HintApplicationFirstStartSULight : Strings.HintApplicationFirstStart;
    }
  }
}

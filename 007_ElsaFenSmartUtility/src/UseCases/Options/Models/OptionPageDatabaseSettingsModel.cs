/*
 * View model for an options page where the user chooses, tests and creates SQLite database files,
 * then saves that choice. InitializeData must run first: it obtains the configuration helper and
 * loads the database and directory settings that the other members read and write.
 * SelectedDatabase and Databases pass straight through to the database settings object and raise
 * change notifications. IsValid checks the selected file with SqliteHelper and sets ErrorObject
 * and TestConnectionSuccess, and TestConnection shows the outcome. CreateDatabase makes and
 * selects a new file in a folder the user picks, and Save stores the settings and records that
 * file's folder as the data directory.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using System.Runtime.CompilerServices;

namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
  using global::System;

  using global::System.Collections.ObjectModel;

  using global::System.IO;

  public class OptionPageDatabaseSettingsModel : BaseModel, IOptionPageDatabaseSettingsModel
  {
    private IConfigurationHelper configurationHelper;
    private DirectoriesSettingsContent directoriesSettingsContent;
    private ErrorObject errorObject;
    private string testConnectionSuccess;
    private IFolderBrowserDialog folderBrowserDialog;
    private IFilesAndFolders filesAndFolders;
    private ISmartUtilityDatabaseService smartUtilityDatabaseService;
    private DatabaseSettingsContent databaseSettingsContent;

    /// <summary>
    /// SelectedDatabase and Databases read and write through this object, so both need
    /// InitializeData to have set it.
    /// </summary>
    public DatabaseSettingsContent DatabaseSettingsContent
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.databaseSettingsContent;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.databaseSettingsContent = value;
        this.RaisePropertyChanged(EncryptedStrings.Get(19826));
      }
    }

    public string SelectedDatabase
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.databaseSettingsContent.SelectedDatabase;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.databaseSettingsContent.SelectedDatabase = value;
        this.RaisePropertyChanged(EncryptedStrings.Get(19876));
      }
    }

    public DirectoryList Databases
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.databaseSettingsContent.Databases;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.databaseSettingsContent.Databases = value;
        this.RaisePropertyChanged(EncryptedStrings.Get(19912));
      }
    }

    /// <summary>
    /// Each service is resolved on first read and then cached, and the internal setter lets a
    /// replacement be supplied before that first read.
    /// </summary>
    public IFolderBrowserDialog FolderBrowserDialog
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.folderBrowserDialog ??= ServiceAggregator.Get<IFolderBrowserDialog>();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal set => this.folderBrowserDialog = value;
    }

    public IFilesAndFolders FilesAndFolders
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.filesAndFolders ??= new FilesAndFolders();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal set => this.filesAndFolders = value;
    }

    public ISmartUtilityDatabaseService SmartUtilityDatabaseService
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.smartUtilityDatabaseService ??= ServiceAggregator.Get<ISmartUtilityDatabaseService>();
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal set => this.smartUtilityDatabaseService = value;
    }

    public ErrorObject ErrorObject
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.errorObject;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.errorObject = value;
        this.RaisePropertyChanged(EncryptedStrings.Get(19934));
      }
    }

    public string TestConnectionSuccess
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.testConnectionSuccess;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.testConnectionSuccess = value;
        this.RaisePropertyChanged(EncryptedStrings.Get(19960));
      }
    }

    /// <summary>
    /// IsValid first clears TestConnectionSuccess and stores a fresh ErrorObject on failure, so the
    /// tooltip text read here is the one it just set; on success a resource message is shown
    /// instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TestConnection() => this.TestConnectionSuccess = !this.IsValid()
      ? this.ErrorObject.ToolTipErrorText
      : StringResourceHelper.GetResourceString(EncryptedStrings.Get(20006));

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CreateDatabase()
    {
      // The start folder is read from stored configuration, not from the cached
      // directoriesSettingsContent field, and it uses configurationHelper, so InitializeData must
      // have run.
      string selectedDataDirectory = this.configurationHelper.GetContent(new DirectoriesSettingsContent())
        .SelectedDataDirectory;
      this.FolderBrowserDialog.AllowNetworkFolders = false;
      this.FolderBrowserDialog.WindowTitle = StringResourceHelper.GetResourceString(EncryptedStrings.Get(20086));
      this.FolderBrowserDialog.InitialDirectory = selectedDataDirectory;
      // Any result other than Ok leaves the list and selection unchanged.
      if (this.FolderBrowserDialog.ShowDialog() != ModalResult.Ok)
      {
        return;
      }

      string selectedDirectory = this.FolderBrowserDialog.SelectedDirectory;
      // The file name is fixed, so every database created here has the same name and only the
      // folder differs.
      string combine = Path.Combine(selectedDirectory, EncryptedStrings.Get(1150));
      // A folder that already holds a file the helper rates above zero is left alone: nothing is
      // created, added or selected, and no message is shown.
      if (this.FilesAndFolders.FileExists(combine)
          && new SqliteHelper().CheckIfFileIsSqliteDatabase(combine, true) > 0L)
      {
        return;
      }

      // An unwritable folder also ends the method silently.
      if (!this.FilesAndFolders.CanWriteToPath(selectedDirectory))
      {
        return;
      }

      this.SmartUtilityDatabaseService.CreateNewInstances(combine);
      ((Collection<string>)this.Databases).Add(combine);
      this.SelectedDatabase = combine;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitializeData()
    {
      // Fields are created only when missing, so later calls keep the same helper and content
      // objects.
      this.configurationHelper ??= ServiceAggregator.Get<IConfigurationHelper>();
      // The ??= operators make repeated calls keep the existing objects, but GetContent still
      // reloads the stored values into both contents each time.
      this.DatabaseSettingsContent ??= new DatabaseSettingsContent();
      this.directoriesSettingsContent ??= new DirectoriesSettingsContent();
      this.configurationHelper.GetContent(this.DatabaseSettingsContent);
      this.configurationHelper.GetContent(this.directoriesSettingsContent);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsValid()
    {
      // This checks the value last set through SelectedDatabase, whether or not it has been saved.
      string selectedDatabase = this.DatabaseSettingsContent.SelectedDatabase;
      if (string.IsNullOrWhiteSpace(selectedDatabase))
      {
        this.ErrorObject = new ErrorObject(
          StringResourceHelper.GetResourceString(EncryptedStrings.Get(20152)));
        // Clearing the success text keeps an earlier success message from standing next to a new
        // error.
        this.TestConnectionSuccess = null;
        return false;
      }

      // Only a result of 37 passes. A result of 33 selects one error message, and any other value,
      // such as 0 or 12, selects the other.
      long num = new SqliteHelper().CheckIfFileIsSqliteDatabase(selectedDatabase, true);
      if (num == 0 || num != 37)
      {
        this.TestConnectionSuccess = null;
        this.ErrorObject = num == 33
          ? new ErrorObject(StringResourceHelper.GetResourceString(EncryptedStrings.Get(20290)))
          : new ErrorObject(StringResourceHelper.GetResourceString(EncryptedStrings.Get(20218)));
        return false;
      }

      // Clearing the error on success removes a tooltip left from a failed check.
      this.ErrorObject = null;
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AfterSave()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool Save()
    {
      // The folder of the selected file, for example the folder part of a path like data/x.db, is
      // added to DataDirectories along with MaxStringsCount and made the selected data directory.
      // CreateDatabase later uses it as the dialog's start folder.
      this.configurationHelper.SaveDatabases(this.DatabaseSettingsContent);
      string directoryName = new FileInfo(this.DatabaseSettingsContent.SelectedDatabase).DirectoryName;
      this.directoriesSettingsContent.DataDirectories.Add(directoryName, this.directoriesSettingsContent.MaxStringsCount, "");
      this.directoriesSettingsContent.SelectedDataDirectory = directoryName;
      this.configurationHelper.SaveDirectories(this.directoriesSettingsContent);
      // The base save runs only after both settings objects have been written.
      return base.Save();
    }
  }
}

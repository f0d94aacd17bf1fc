/*
 * Backs the e-mail import page of the options wizard by keeping an observable list of
 * MailImportRule objects in step with the mail settings. On construction it takes the saved rules,
 * wires five per-rule commands to each one, and checks each rule's source and destination folders
 * against a mailbox repository. Folder choices go through GetValidMailboxFolderPath, which shows a
 * browser dialog and turns failures into error messages and flags. Edits end in
 * ReloadRuleCollection, which swaps in a new collection and writes list copies to the cached mail
 * settings and to the shared settings instance. Source folders used by a rule are flagged through
 * SetNotAvailable(..., true), and deleting a rule sets its flag back to false.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.LoggingWrapper;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.MailboxRepository;
using ElsaFen.LibInternal.Tools.MailboxRepository.MailBoxItem;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.MailboxRepository;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
  public class OptionPageEmailImportSettingsViewModel : WizardPageViewModelBase, IOptionPageEmailImportSettingsViewModel
  {
    /// <summary>
    /// Created once in the constructor and shared by the folder browser dialog, the lookups by path
    /// and the SetNotAvailable flags.
    /// </summary>
    private readonly IBaseMailboxRepository mailboxRepository;

    /// <summary>
    /// Reference to Settings.Instance.Proto.MailSettings taken at construction.
    /// ReloadRuleCollection writes to it and also to the MailSettings read again from
    /// Settings.Instance at that moment.
    /// </summary>
    private readonly EMailSettings mailSettings;

    private readonly IMessageLogger logger;

    private ObservableCollection<MailImportRule> rules;

    private MailImportRule selectedRule;

    private ICommand createNewRuleCommand;

    /// <summary>
    /// Starts true and is set to false after a mailbox failure. Once it is false, the parameterless
    /// ReloadRuleCollection does nothing, so later edits stop reaching the settings.
    /// </summary>
    private bool noError;

    private bool outlookInteractionError;

    private IFolderBrowserDialog folderBrowserDialog;

    private IFilesAndFolders filesAndFolders;

    private ISmartUtilityDatabaseService smartUtilityDatabaseService;

    private ErrorObject errorObject;

    private string testConnectionSuccess;

    private IConfigurationHelper configurationHelper;

    public OptionPageEmailImportSettingsViewModel(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent = null)
      : base(wizardViewModel, parent, Strings.EmailImportSettings, string.Empty, Strings.EmailImportSelectSourceMailboxFolderText)
    {
      this.logger = ServiceAggregator.Get<IMessageLogger>();
      // Set before InstantiateRules, which clears it again if a lookup there throws.
      this.NoError = true;
      this.mailboxRepository = new OutlookMailboxRepository();
      this.mailSettings = Settings.Instance.Proto.MailSettings;
      this.CreateNewRuleCommand = new RelayCommand(new Action(this.CreateNewImportRule));
      // This empty collection only lasts until InstantiateRules replaces Rules with one built from
      // the saved rules.
      this.Rules = new ObservableCollection<MailImportRule>();
      this.InstantiateRules();
    }

    public ObservableCollection<MailImportRule> Rules
    {
      get => this.rules;
      set
      {
        this.rules = value;
        this.RaisePropertyChanged(nameof (Rules));
      }
    }

    public IFolderBrowserDialog FolderBrowserDialog
    {
      // Resolved from the ServiceAggregator on first use; the internal setter lets a different
      // instance be supplied before that.
      get => this.folderBrowserDialog ?? (this.folderBrowserDialog = ServiceAggregator.Get<IFolderBrowserDialog>());
      internal set => this.folderBrowserDialog = value;
    }

    public IFilesAndFolders FilesAndFolders
    {
      get => this.filesAndFolders ?? (this.filesAndFolders = new FilesAndFolders());
      internal set => this.filesAndFolders = value;
    }

    public ISmartUtilityDatabaseService SmartUtilityDatabaseService
    {
      get => this.smartUtilityDatabaseService ?? (this.smartUtilityDatabaseService = ServiceAggregator.Get<ISmartUtilityDatabaseService>());
      internal set => this.smartUtilityDatabaseService = value;
    }

    public ErrorObject ErrorObject
    {
      get => this.errorObject;
      set
      {
        this.errorObject = value;
        this.RaisePropertyChanged(nameof (ErrorObject));
      }
    }

    public string TestConnectionSuccess
    {
      get => this.testConnectionSuccess;
      set
      {
        this.testConnectionSuccess = value;
        this.RaisePropertyChanged(nameof (TestConnectionSuccess));
      }
    }

    public MailImportRule SelectedRule
    {
      get => this.selectedRule;
      set
      {
        this.selectedRule = value;
        this.RaisePropertyChanged(nameof (SelectedRule));
      }
    }

    public ICommand CreateNewRuleCommand
    {
      get => this.createNewRuleCommand;
      set
      {
        this.createNewRuleCommand = value;
        this.RaisePropertyChanged(nameof (CreateNewRuleCommand));
      }
    }

    public bool NoError
    {
      get => this.noError;
      set
      {
        this.noError = value;
        this.RaisePropertyChanged(nameof (NoError));
      }
    }

    public bool OutlookInteractionError
    {
      get => this.outlookInteractionError;
      set
      {
        this.outlookInteractionError = value;
        this.RaisePropertyChanged(nameof (OutlookInteractionError));
      }
    }

    /// <summary>
    /// Shows the localized success message when IsValid passes; otherwise it shows the tool-tip
    /// text of ErrorObject.
    /// </summary>
    public void TestConnection()
    {
      this.TestConnectionSuccess = !this.IsValid() ? this.ErrorObject.ToolTipErrorText : StringResourceHelper.GetResourceString("DatabaseTestConnectionSucceededMessage");
    }

    /// <summary>
    /// This page never blocks anything: OptionsMainViewViewModel asks the current page's IsValid
    /// before it switches pages, saves or lets the window close.
    /// </summary>
    public override bool IsValid() => true;

    /// <summary>
    /// Lets the user pick a folder for the rule's e-mail database, starting at the configured data
    /// directory with network folders disallowed; if the dialog does not return Ok, nothing
    /// changes. The chosen folder joined with the fixed database file name becomes
    /// SelectedDatabaseEmail. That path is added to ListDatabaseSelected only when no entry matches
    /// it ignoring case, so picking the same folder twice leaves a single entry.
    /// </summary>
    public void CreateDatabase(MailImportRule rule)
    {
      // Resolved on first need; CreateImportRule and InstantiateRules use the same lazy lookup.
      if (this.configurationHelper == null)
        this.configurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
      string selectedDataDirectory = this.configurationHelper.GetContent(new DirectoriesSettingsContent()).SelectedDataDirectory;
      this.FolderBrowserDialog.AllowNetworkFolders = false;
      this.FolderBrowserDialog.WindowTitle = StringResourceHelper.GetResourceString("HintSelectStandardDataDirectory");
      this.FolderBrowserDialog.InitialDirectory = selectedDataDirectory;
      if (this.FolderBrowserDialog.ShowDialog() != ModalResult.Ok)
        return;
      string selectedDirectory = this.FolderBrowserDialog.SelectedDirectory;
      rule.SelectedDatabaseEmail = Path.Combine(selectedDirectory, Resources.GlobalConstants.DatabaseName);
      if (rule.ListDatabaseSelected == null)
        rule.ListDatabaseSelected = new DirectoryList();
      // CheckItemAlreadyExits returns true when the path is not yet in the list, and only then is
      // the path appended.
      if (this.CheckItemAlreadyExits(rule.SelectedDatabaseEmail, rule))
        rule.ListDatabaseSelected.Add(Path.Combine(selectedDirectory, Resources.GlobalConstants.DatabaseName));
      this.ReloadRuleCollection();
    }

    protected override void SetStrings()
    {
      base.SetStrings();
      this.Title = Strings.EmailImportSettings;
    }

    /// <summary>
    /// Shows a folder browser over the shared repository and returns whatever its ShowDialog
    /// yields. On any exception it returns null after showing the matching messages, setting
    /// NoError to false and OutlookInteractionError to true, and logging the exception, so later
    /// parameterless reloads stop.
    /// </summary>
    private IMailBoxItem GetValidMailboxFolderPath(string browserTitle = "Das ist falsch")
    {
      try
      {
        return new EMailBrowserDialog(this.mailboxRepository)
        {
          WindowTitle = browserTitle
        }.ShowDialog();
      }
      catch (Exception ex)
      {
        IWpfMessageService wpfMessageService = ServiceAggregator.Get<IWpfMessageService>();
        // The two checks are independent. An exception that matches both shows two messages, and
        // one that matches neither shows none but still sets the flags.
        if (ex.InnerException?.GetType() == typeof (COMException))
          wpfMessageService.ShowError(Strings.NewOutlookConnectionErrorTitle, Strings.NewOutlookConnectionErrorMessage, OkCancelButtons.OkOnly, Visibility.Collapsed);
        if (ex.Message.Equals(Strings.OutlookConnectionTimeOutMessage))
          wpfMessageService.ShowError(Strings.OutlookConnectionTimeOutTitle, Strings.OutlookConnectionTimeOutMessage, OkCancelButtons.OkOnly, Visibility.Collapsed);
        this.NoError = false;
        this.OutlookInteractionError = true;
        this.logger.LogEx("Outlook Interaction Error", ex);
      }
      return null;
    }

    private void CreateNewImportRule()
    {
      // Nothing happens when the browser yields no item. Otherwise the chosen folder is flagged in
      // the repository before the rule is built.
      IMailBoxItem mailboxFolderPath = this.GetValidMailboxFolderPath(Strings.EmailImportSelectSourceMailboxFolderText);
      if (mailboxFolderPath == null)
        return;
      this.mailboxRepository.SetNotAvailable(mailboxFolderPath, true);
      this.CreateImportRule(mailboxFolderPath);
    }

    /// <summary>
    /// Builds a rule with an empty destination and DeleteImportedMails off, wires its five commands
    /// to closures over this same rule instance, and preselects the configured data directory's
    /// database file both as SelectedDatabaseEmail and as a list entry.
    /// </summary>
    private void CreateImportRule(IMailBoxItem folderItem)
    {
      if (folderItem == null)
        return;
      if (this.configurationHelper == null)
        this.configurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
      string selectedDataDirectory = this.configurationHelper.GetContent(new DirectoriesSettingsContent()).SelectedDataDirectory;
      MailImportRule rule = new MailImportRule()
      {
        SourceMailboxFolderPath = folderItem.GetPath(),
        DestinationMailboxFolderPath = string.Empty
      };
      // Each command captures the rule object itself, which is how DeleteRule later matches it
      // with Equals.
      rule.DeleteMe = this.CreateImportRuleDeleteCommand(rule);
      rule.SetSourceMailboxFolderCommand = this.CreateRuleSourcePathModifyCommand(rule);
      rule.SetDestinationMailboxFolderCommand = this.CreateRuleDestinationPathModifyCommand(rule);
      rule.DeleteSelectionChangedCommand = this.CreateRuleMailDeleteStatementCommand(rule);
      rule.DeleteImportedMails = false;
      rule.SetDatabaseMailFolderCommand = this.DatabaseSelectedCommand(rule);
      rule.SelectedDatabaseEmail = Path.Combine(selectedDataDirectory, Resources.GlobalConstants.DatabaseName);
      if (rule.ListDatabaseSelected == null)
        rule.ListDatabaseSelected = new DirectoryList();
      rule.ListDatabaseSelected.Add(Path.Combine(selectedDataDirectory, Resources.GlobalConstants.DatabaseName));
      // The rule is added to the current collection first. The reload then copies it into a new
      // collection and saves it, but only while NoError is still true.
      this.Rules.Add(rule);
      this.ReloadRuleCollection();
    }

    private ICommand CreateImportRuleDeleteCommand(MailImportRule ruleToDelete)
    {
      return new RelayCommand(() => this.DeleteRule(ruleToDelete));
    }

    private ICommand DatabaseSelectedCommand(MailImportRule ruleToAdd)
    {
      return new RelayCommand(() => this.CreateDatabase(ruleToAdd));
    }

    private ICommand CreateRuleSourcePathModifyCommand(MailImportRule ruleToModify)
    {
      return new RelayCommand(() => this.ModifyImportRuleSourcePath(ruleToModify));
    }

    private ICommand CreateRuleDestinationPathModifyCommand(MailImportRule ruleToModify)
    {
      return new RelayCommand(() => this.ModifyImportRuleDestinationPath(ruleToModify));
    }

    private ICommand CreateRuleMailDeleteStatementCommand(MailImportRule ruleToModify)
    {
      return new RelayCommand(() => this.ModifyImportRuleDeleteMailStatement(ruleToModify));
    }

    /// <summary>
    /// Copies every rule except the one to delete, compared with Equals, into a new collection and
    /// sets the source folder's repository flag back to false. The collection is then installed
    /// through the overload that ignores NoError, so deletes are stored even after a mailbox error.
    /// </summary>
    private void DeleteRule(MailImportRule ruleToDelete)
    {
      ObservableCollection<MailImportRule> observableCollection = new ObservableCollection<MailImportRule>();
      foreach (MailImportRule rule in this.Rules)
      {
        if (!rule.Equals(ruleToDelete))
          observableCollection.Add(rule);
      }
      // Any exception from the lookup or the flag change is discarded, so the rule is removed
      // either way.
      try
      {
        IMailBoxItem folderItemByPath = this.mailboxRepository.GetFolderItemByPath(ruleToDelete.SourceMailboxFolderPath);
        this.mailboxRepository.SetNotAvailable(folderItemByPath, false);
      }
      catch
      {
      }
      this.ReloadRuleCollection(observableCollection);
    }

    private void ModifyImportRuleSourcePath(MailImportRule ruleToModify)
    {
      // Replaces the source path with a newly picked folder and flags that folder; no item from
      // the browser leaves the rule unchanged.
      IMailBoxItem mailboxFolderPath = this.GetValidMailboxFolderPath(Strings.EmailImportSelectSourceMailboxFolderText);
      if (mailboxFolderPath == null)
        return;
      this.mailboxRepository.SetNotAvailable(mailboxFolderPath, true);
      ruleToModify.SourceMailboxFolderPath = mailboxFolderPath.GetPath();
      this.ReloadRuleCollection();
    }

    private void ModifyImportRuleDestinationPath(MailImportRule ruleToModify)
    {
      IMailBoxItem mailboxFolderPath = this.GetValidMailboxFolderPath(Strings.EmailExportSelectDestMailboxFolderText);
      if (mailboxFolderPath == null)
        return;
      // Unlike source folders, destination folders are not flagged in the repository.
      ruleToModify.DestinationMailboxFolderPath = mailboxFolderPath.GetPath();
      this.ReloadRuleCollection();
    }

    /// <summary>
    /// Runs when the delete selection changes, and acts only while deleting is off and no
    /// destination is set. It then asks for a destination folder, and if none results it switches
    /// DeleteImportedMails on. Example: a rule with an empty destination and no item from the
    /// browser ends with DeleteImportedMails true; if a folder is picked, the destination is set
    /// and deleting stays off.
    /// </summary>
    private void ModifyImportRuleDeleteMailStatement(MailImportRule ruleToModify)
    {
      if (ruleToModify.DeleteImportedMails || !string.IsNullOrEmpty(ruleToModify.DestinationMailboxFolderPath))
        return;
      IMailBoxItem mailboxFolderPath = this.GetValidMailboxFolderPath(Strings.EmailExportSelectSourceMailboxFolderText);
      if (mailboxFolderPath != null)
        ruleToModify.DestinationMailboxFolderPath = mailboxFolderPath.GetPath();
      if (string.IsNullOrEmpty(ruleToModify.DestinationMailboxFolderPath))
        ruleToModify.DeleteImportedMails = true;
      this.ReloadRuleCollection();
    }

    /// <summary>
    /// Rebuilds Rules from its own items so that bindings see a new collection and the settings get
    /// fresh list copies. The whole rebuild is skipped once NoError is false.
    /// </summary>
    private void ReloadRuleCollection()
    {
      if (!this.NoError)
        return;
      ObservableCollection<MailImportRule> observableCollection = new ObservableCollection<MailImportRule>();
      foreach (MailImportRule rule in this.Rules)
        observableCollection.Add(rule);
      this.ReloadRuleCollection(observableCollection);
    }

    /// <summary>
    /// Always applies: it sets Rules, then writes two separate List copies, one to the cached
    /// mailSettings and one to the MailSettings read from Settings.Instance now.
    /// </summary>
    private void ReloadRuleCollection(ObservableCollection<MailImportRule> newRuleCollection)
    {
      this.Rules = newRuleCollection;
      this.mailSettings.MailImportRules = new List<MailImportRule>(newRuleCollection);
      Settings.Instance.Proto.MailSettings.MailImportRules = new List<MailImportRule>(newRuleCollection);
    }

    /// <summary>
    /// Loads the saved rules into a new collection holding the same rule objects, then wires the
    /// commands of each rule and records whether its folders can be found. Sources that are found
    /// are flagged in the repository, and an empty database path is filled with the configured data
    /// directory plus the fixed file name. An exception stops the loop where it is, so later rules
    /// keep no commands, and sets both error flags.
    /// </summary>
    private void InstantiateRules()
    {
      this.Rules = new ObservableCollection<MailImportRule>((IEnumerable<MailImportRule>) this.mailSettings.MailImportRules);
      try
      {
        foreach (MailImportRule rule in this.Rules)
        {
          rule.DeleteMe = this.CreateImportRuleDeleteCommand(rule);
          rule.SetSourceMailboxFolderCommand = this.CreateRuleSourcePathModifyCommand(rule);
          rule.SetDestinationMailboxFolderCommand = this.CreateRuleDestinationPathModifyCommand(rule);
          rule.DeleteSelectionChangedCommand = this.CreateRuleMailDeleteStatementCommand(rule);
          rule.SetDatabaseMailFolderCommand = this.DatabaseSelectedCommand(rule);
          IMailBoxItem sourceFolderItem = this.mailboxRepository.GetFolderItemByPath(rule.SourceMailboxFolderPath);
          if (sourceFolderItem == null)
          {
            rule.SourceNotAvailable = true;
          }
          else
          {
            rule.SourceNotAvailable = false;
            this.mailboxRepository.SetNotAvailable(sourceFolderItem, true);
          }
          IMailBoxItem destinationFolderItem = null;
          if (!string.IsNullOrEmpty(rule.DestinationMailboxFolderPath))
            destinationFolderItem = this.mailboxRepository.GetFolderItemByPath(rule.DestinationMailboxFolderPath);
          if (this.configurationHelper == null)
            this.configurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
          // A destination counts as unavailable only when a path is set and its lookup returns
          // null; an empty destination counts as available.
          if (!string.IsNullOrEmpty(rule.DestinationMailboxFolderPath) && destinationFolderItem == null)
            rule.DestinationNotAvailable = true;
          else
            rule.DestinationNotAvailable = false;
          if (string.IsNullOrEmpty(rule.SelectedDatabaseEmail))
          {
            string selectedDataDirectory = this.configurationHelper.GetContent(new DirectoriesSettingsContent()).SelectedDataDirectory;
            rule.SelectedDatabaseEmail = Path.Combine(selectedDataDirectory, Resources.GlobalConstants.DatabaseName);
          }
        }
      }
      catch (Exception ex)
      {
        this.NoError = false;
        this.OutlookInteractionError = true;
        this.logger.LogEx("Outlook Interaction Error", ex);
      }
    }

    /// <summary>
    /// Returns true when the item is non-empty and differs, after ToLower on both sides, from every
    /// entry in the rule's list. Returns false for an empty item or any match; for example, "D:\db"
    /// against a list holding "d:\DB" gives false.
    /// </summary>
    private bool CheckItemAlreadyExits(string item, MailImportRule rule)
    {
      if (string.IsNullOrEmpty(item))
        return false;
      for (int index = 0; index < rule.ListDatabaseSelected.Count; ++index)
      {
        if (item.ToLower().Equals(rule.ListDatabaseSelected[index].ToLower()))
          return false;
      }
      return true;
    }
  }
}

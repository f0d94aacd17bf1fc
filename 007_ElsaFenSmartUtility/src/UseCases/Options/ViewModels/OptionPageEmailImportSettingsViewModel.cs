using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Tools.MailboxRepository.MailBoxItem;
using ElsaFen.LibInternal.Tools.MailboxRepository;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using System.Windows.Input;

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
    /// <summary>
    /// ViewModel for settings of mail import.
    /// </summary>
    public class OptionPageEmailImportSettingsViewModel : WizardPageViewModelBase, IOptionPageEmailImportSettingsViewModel
    {
        private readonly IBaseMailboxRepository mailboxRepository;
        private readonly EMailSettings mailSettings;
        private readonly IMessageLogger logger;
        private ObservableCollection<MailImportRule> rules;
        private MailImportRule selectedRule;
        private ICommand createNewRuleCommand;
        private bool noError;
        private bool outlookInteractionError;

        /// <summary>
        /// Gets the collection of mail import rules.
        /// </summary>
        public ObservableCollection<MailImportRule> Rules
        {
            get
            {
                return rules;
            }

            set
            {
                rules = value;
                this.RaisePropertyChanged(nameof(Rules));
            }
        }

        /// <summary>
        /// Gets or sets the selected mail import rule.
        /// </summary>
        public MailImportRule SelectedRule
        {
            get
            {
                return selectedRule;
            }

            set
            {
                selectedRule = value;
                this.RaisePropertyChanged(nameof(SelectedRule));
            }
        }

        /// <summary>
        /// Gets or sets the create new rule command.
        /// </summary>
        public ICommand CreateNewRuleCommand
        {
            get
            {
                return createNewRuleCommand;
            }

            set
            {
                createNewRuleCommand = value;
                this.RaisePropertyChanged(nameof(CreateNewRuleCommand));
            }
        }

        /// <summary>
        /// Gets a value indicating whether there is no error.
        /// </summary>
        public bool NoError
        {
            get
            {
                return noError;
            }

            set
            {
                noError = value;
                this.RaisePropertyChanged(nameof(NoError));
            }
        }

        /// <summary>
        /// Gets a value indicating whether there is an Outlook interaction error.
        /// </summary>
        public bool OutlookInteractionError
        {
            get
            {
                return outlookInteractionError;
            }

            set
            {
                outlookInteractionError = value;
                this.RaisePropertyChanged(nameof(OutlookInteractionError));
            }
        }

        /// <summary>
        /// Checks whether the page is valid.
        /// </summary>
        /// <returns>True if the page is valid, otherwise false.</returns>
        public override bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Sets the strings for the viewmodel.
        /// </summary>
        protected override void SetStrings()
        {
            base.SetStrings();
            Title = Strings.EmailImportSettings;
        }

        /// <summary>
        /// Gets a valid mailbox folder by opening a EmailBrowserDialog and allowing the user to select a folder.
        /// </summary>
        /// <param name="browserTitle">The title of the EmailBrowserDialog</param>
        /// <returns>The selected mailbox folder item, or null if nothing was selected or an error occurred.</returns>
        private IMailBoxItem GetValidMailboxFolderPath(string browserTitle = "Das ist falsch")
        {
            try
            {
                // open new EmailBrowserDialog
                var browser = new EMailBrowserDialog(mailboxRepository) { WindowTitle = browserTitle };
                IMailBoxItem result;
                // ShowDialog yields the chosen folder item; a null result means nothing was
                // selected and callers must treat it as no change.
                result = browser.ShowDialog();
                return result;
            }
            catch (Exception ex)
            {
                // The backing field is set directly, so no change notification is raised for
                // NoError, while OutlookInteractionError notifies the view.
                noError = false;
                OutlookInteractionError = true;
                logger.LogEx("OptionPageEmailImportSettingsViewModel", ex, true, false, 203);
            }
            // Reached only after an exception; callers get null just as when the user cancels the
            // dialog.
            return null;
        }

        /// <summary>
        /// Creates a new import rule from a mailbox folder selected by the user.
        /// </summary>
        private void CreateNewImportRule()
        {
            var result = GetValidMailboxFolderPath(Strings.EmailImportSelectSourceMailboxFolderText);
            // The chosen folder is marked not available so it is flagged as already used by a
            // rule; DeleteRule clears this mark again.
            mailboxRepository.SetNotAvailable(result, true);
            CreateImportRule(result);
        }

        /// <summary>
        /// Creates an import rule based on the provided folder item.
        /// </summary>
        /// <param name="folderItem">The folder item to handle in the import rule.</param>
        private void CreateImportRule(IMailBoxItem folderItem)
        {
            // Null comes from a cancelled dialog or a failed mailbox call; no rule is added then.
            if (folderItem == null)
            {
                return;
            }

            MailImportRule rule = new MailImportRule()
            {
                SourceMailboxFolderPath = folderItem.GetPath(),
                DestinationMailboxFolderPath = string.Empty
            };
            // Each command captures this rule instance, so it always acts on the rule it was built
            // for, whatever row is selected.
            rule.DeleteMe = CreateImportRuleDeleteCommand(rule);
            rule.SetSourceMailboxFolderCommand = CreateRuleSourcePathModifyCommand(rule);
            rule.SetDestinationMailboxFolderCommand = CreateRuleDestinationPathModifyCommand(rule);
            rule.DeleteSelectionChangedCommand = CreateRuleMailDeleteStatementCommand(rule);

            // A new rule starts with an empty destination and no deletion, so
            // ModifyImportRuleDeleteMailStatement will ask for a destination first.
            rule.DeleteImportedMails = false;

            Rules.Add(rule);
            // This rebuild runs only while noError is true; otherwise the added rule sits in Rules
            // but is not written to the settings.
            ReloadRuleCollection();
        }

        /// <summary>
        /// Creates a command to delete a import rule.
        /// </summary>
        /// <param name="ruleToDelete">The mailimport rule to delete.</param>
        /// <returns>An ICommand representing the delete command.</returns>
        private ICommand CreateImportRuleDeleteCommand(MailImportRule ruleToDelete)
        {
            return new RelayCommand(() => DeleteRule(ruleToDelete));
        }

        /// <summary>
        /// Creates a command which opens a modifiy dialog to change the source path of the import rule.
        /// </summary>
        /// <param name="ruleToModify">The rule to modify.</param>
        /// <returns>The command.</returns>
        private ICommand CreateRuleSourcePathModifyCommand(MailImportRule ruleToModify)
        {
            return new RelayCommand(() => ModifyImportRuleSourcePath(ruleToModify));
        }

        /// <summary>
        /// Creates a command which opens a modifiy dialog to change the destination path of the import rule.
        /// </summary>
        /// <param name="ruleToModify">The rule to modify.</param>
        /// <returns>The command.</returns>
        private ICommand CreateRuleDestinationPathModifyCommand(MailImportRule ruleToModify)
        {
            return new RelayCommand(() => ModifyImportRuleDestinationPath(ruleToModify));
        }

        /// <summary>
        /// Creates a command which opens a modifiy dialog to change the delete mail of the import rule.
        /// </summary>
        /// <param name="ruleToModify">The rule to modify.</param>
        /// <returns>The command.</returns>
        private ICommand CreateRuleMailDeleteStatementCommand(MailImportRule ruleToModify)
        {
            return new RelayCommand(() => ModifyImportRuleDeleteMailStatement(ruleToModify));
        }

        /// <summary>
        /// Deletes the specified mail import rule.
        /// </summary>
        /// <param name="ruleToDelete">The mail import rule to be deleted.</param>
        private void DeleteRule(MailImportRule ruleToDelete)
        {
            ObservableCollection<MailImportRule> newCollection = new ObservableCollection<MailImportRule>();

            // remove rule from list
            foreach (MailImportRule rule in Rules)
            {
                // Equality here decides which rules are dropped; every rule equal to ruleToDelete
                // is removed, not just the first.
                if (rule.Equals(ruleToDelete) == true)
                {
                    continue;
                }

                newCollection.Add(rule);
            }

            // Releasing the source folder is best effort; a lookup or mailbox failure must not
            // stop the rule from being removed.
            try
            {
                var deletedFolderMailItem = mailboxRepository.GetFolderItemByPath(ruleToDelete.SourceMailboxFolderPath);
                mailboxRepository.SetNotAvailable(deletedFolderMailItem, false);
            }
            catch
            {
                // nothing to do;
            }

            // Unlike the parameterless overload, this call does not check noError, so a deletion
            // is always written to the settings.
            ReloadRuleCollection(newCollection);
        }

        /// <summary>
        /// Modifies the source path of the specified import rule.
        /// </summary>
        /// <param name="ruleToModify">The import rule to modify.</param>
        private void ModifyImportRuleSourcePath(MailImportRule ruleToModify)
        {
            var result = GetValidMailboxFolderPath(Strings.EmailImportSelectSourceMailboxFolderText);
            if (result != null)
            {
                // The old source folder keeps its not-available mark; only the new one is marked
                // here.
                mailboxRepository.SetNotAvailable(result, true);
                ruleToModify.SourceMailboxFolderPath = result.GetPath();
                ReloadRuleCollection();
            }
        }

        /// <summary>
        /// Modifies the destination mailbox folder path of the specified mail import rule.
        /// </summary>
        /// <param name="ruleToModify">The mail import rule to modify.</param>
        private void ModifyImportRuleDestinationPath(MailImportRule ruleToModify)
        {
            var result = GetValidMailboxFolderPath(Strings.EmailExportSelectDestMailboxFolderText);

            if (result != null)
            {
                ruleToModify.DestinationMailboxFolderPath = result.GetPath();
                ReloadRuleCollection();
            }
        }

        /// <summary>
        /// Modifies the delete mail statement of the import rule.
        /// </summary>
        /// <param name="ruleToModify">The rule to modify.</param>
        private void ModifyImportRuleDeleteMailStatement(MailImportRule ruleToModify)
        {
            // Only acts when deletion is off and no destination exists, because a rule must either
            // move imported mail somewhere or delete it.
            if (ruleToModify.DeleteImportedMails == false && string.IsNullOrEmpty(ruleToModify.DestinationMailboxFolderPath))
            {
                var result = GetValidMailboxFolderPath(Strings.EmailExportSelectSourceMailboxFolderText);
                if (result != null)
                {
                    ruleToModify.DestinationMailboxFolderPath = result.GetPath();
                }

                // If the user cancels or the dialog fails, the rule falls back to deleting
                // imported mail so it never has neither a destination nor deletion.
                if (string.IsNullOrEmpty(ruleToModify.DestinationMailboxFolderPath))
                {
                    ruleToModify.DeleteImportedMails = true;
                }

                ReloadRuleCollection();
            }
        }

        /// <summary>
        /// Reloads the rule collection.
        /// </summary>
        private void ReloadRuleCollection()
        {
            // After a mailbox error the collection is left untouched, so changes are not pushed
            // into the settings.
            if (noError == true)
            {
                // A fresh collection is built so the setter raises a change for Rules and the view
                // rebinds, which shows edits made to properties of existing rules.
                ObservableCollection<MailImportRule>newCollection = new ObservableCollection<MailImportRule>();
                foreach (var rule in Rules)
                {
                    newCollection.Add(rule);
                }
                ReloadRuleCollection(newCollection);
            }
        }

        /// <summary>
        /// Reloads the rule collection with the specified new rule collection.
        /// </summary>
        /// <param name="newRuleCollection">The new rule collection.</param>
        private void ReloadRuleCollection(ObservableCollection<MailImportRule> newRuleCollection)
        {
            Rules = newRuleCollection;
            // Both the page's settings object and the global settings get their own list copies,
            // so later edits to Rules do not alter them.
            mailSettings.MailImportRules = new List<MailImportRule>(newRuleCollection);
            Settings.Instance.Proto.MailSettings.MailImportRules = new List<MailImportRule>(newRuleCollection);
        }

        /// <summary>
        /// Instantiates the mail import rules for the view model.
        /// </summary>
        private void InstantiateRules()
        {
            // Commands are not stored with the rules, so they are attached again each time the
            // rules are loaded.
            Rules = new ObservableCollection<MailImportRule>(mailSettings.MailImportRules);
            try
            {
                foreach (var rule in Rules)
                {
                    rule.DeleteMe = CreateImportRuleDeleteCommand(rule);
                    rule.SetSourceMailboxFolderCommand = CreateRuleSourcePathModifyCommand(rule);
                    rule.SetDestinationMailboxFolderCommand = CreateRuleDestinationPathModifyCommand(rule);
                    rule.DeleteSelectionChangedCommand = CreateRuleMailDeleteStatementCommand(rule);

                    var mailItem = mailboxRepository.GetFolderItemByPath(rule.SourceMailboxFolderPath);
                    // A source folder that can no longer be found is flagged so the view can mark
                    // the rule as missing.
                    if (mailItem == null)
                    {
                        rule.SourceNotAvailable = true;
                    }
                    else
                    {
                        rule.SourceNotAvailable = false;
                        // Found source folders are marked as in use, matching what
                        // CreateNewImportRule does for new rules.
                        mailboxRepository.SetNotAvailable(mailItem, true);
                    }

                    IMailBoxItem mailDestinationItem = null;
                    if (string.IsNullOrEmpty(rule.DestinationMailboxFolderPath) == false)
                    {
                        mailDestinationItem = mailboxRepository.GetFolderItemByPath(rule.DestinationMailboxFolderPath);
                    }

                    // An empty destination is valid when mail is deleted, so it is only flagged as
                    // missing when a path is set but not found.
                    if (string.IsNullOrEmpty(rule.DestinationMailboxFolderPath) == false && mailDestinationItem == null)
                    {
                        rule.DestinationNotAvailable = true;
                    }
                    else
                    {
                        rule.DestinationNotAvailable = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop, so later rules keep their commands unset and their
                // availability flags unchecked.
                noError = false;
                OutlookInteractionError = true;
                logger.LogEx("OptionPageEmailImportSettingsViewModel", ex, true, false, 460);
            }
        }
    }
}

/*
 * Imports measurement data that arrives as e-mail attachments, following the mail import rules
 * from the settings. DoIt opens the mailbox repositories and resolves each rule's folders. It
 * keeps only mails with context information and a matching first attachment, groups them by
 * context and drops incomplete groups. It then extracts the attachments into one temp subfolder
 * per context, moves or removes those mails, and imports each subfolder's zip. Import runs DoIt in
 * a progress window and shows the outcome when it closes. ImportInBackground returns the outcome
 * in the worker's result instead. errorType and counterSmartChecks carry that outcome.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.MailboxRepository;
using ElsaFen.LibInternal.Tools.MailboxRepository.MailBoxItem;
using ElsaFen.LibInternal.Tools.MailboxRepository.MailItem;
using ElsaFen.LibInternal.Tools.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using ElsaFen.SmartUtility.MailboxRepository;

namespace ElsaFen.SmartUtility.UseCases.AutoImport
{
    public class EmailImport
    {
        /// <summary>
        /// Text that the first attachment name of a mail must contain for the mail to be kept.
        /// </summary>
        private readonly string macFilter;

        private readonly IFilesAndFolders filesAndFolders;

        private readonly IMessageLogger messageLogger;

        private IWpfMessageService messageService;

        private IMultipleProgressService progressService;

        /// <summary>
        /// Taken from the settings once, at construction; later changes to that list are seen here
        /// because the same list object is kept.
        /// </summary>
        private readonly List<MailImportRule> rules;

        /// <summary>
        /// Holds at most one repository per type; only Outlook repositories are ever created.
        /// </summary>
        private Dictionary<MailboxRepositoryType, IBaseMailboxRepository> mailRepositories;

        /// <summary>
        /// One entry per rule, in rule order, built by CreateMailBoxItems and filled with mails and
        /// contexts by CreateDependencyMailContexts.
        /// </summary>
        private List<ActiveMailImportRule> instantiatedRules;

        /// <summary>
        /// Outcome of the run, read by both ShowResultMessage and ImportInBackground after DoIt.
        /// </summary>
        private EMailImportError errorType;

        /// <summary>
        /// Random temp folder made by CopyToFolder; it holds one subfolder per mail context.
        /// </summary>
        private string measurementDataCachePath;

        /// <summary>
        /// Counts zip files imported without exception since construction; it is not reset per run.
        /// </summary>
        private int counterSmartChecks;

        public EmailImport()
        {
            macFilter = Resources.GlobalConstants.MACFilter;
            filesAndFolders = new FilesAndFolders();
            messageLogger = ServiceAggregator.Get<IMessageLogger>();

            mailRepositories = new Dictionary<MailboxRepositoryType, IBaseMailboxRepository>();
            rules = Settings.Instance.Proto.MailSettings.MailImportRules;
            counterSmartChecks = 0;
        }

        public void Import()
        {
            // The progress and message windows are needed only here; the scheduled import runs
            // without them.
            messageService = ServiceAggregator.Get<IWpfMessageService>();
            progressService = ServiceAggregator.Get<IMultipleProgressService>();

            progressService.InitMultipleProgressService(false, Strings.HintEmailImport, 1, 1);
            // DoIt is registered as the work of this single progress entry.
            var progressId = progressService.AddProgress($"{Strings.Import}", 1, true, DoIt, null);
            progressService.StartProgress(progressId, 450);
            // ShowResultMessage unregisters itself after showing the result, so repeated imports
            // do not stack handlers.
            progressService.RegisterProgressFormClosed(ShowResultMessage);
        }


        /// <summary>
        /// The work of the scheduled e-mail import: the same import without progress window and
        /// message; its outcome goes into the run's log as an <see cref="EmailImportResult"/>.
        /// </summary>
        /// <param name="sender">The background worker.</param>
        /// <param name="args">The arguments of the run, whose Result is set.</param>
        public void ImportInBackground(object sender, DoWorkEventArgs args)
        {
            DoIt(sender, args);
            // Any error other than CheckRuleSettings reports the generic import error text; only
            // Success carries the count of imported devices.
            args.Result = new EmailImportResult
            {
                Result = errorType == EMailImportError.Success ? ScheduledEmailImportSettingsJobResultEnum.Success : ScheduledEmailImportSettingsJobResultEnum.Failed,
                Message = errorType == EMailImportError.Success ? string.Format(Strings.EmailImportResult, counterSmartChecks)
                    : errorType == EMailImportError.CheckRuleSettings ? Strings.CheckEMailImportSettings : Strings.ImportError
            };
        }

        private void ShowResultMessage(object sender, EventArgs e)
        {
            // Error values not listed here show no message.
            switch (errorType)
            {
                case EMailImportError.Success:
                    messageService.ShowInformation(Strings.Result, string.Format(Strings.EmailImportResult, counterSmartChecks));
                    break;
                case EMailImportError.CheckRuleSettings:
                    messageService.ShowError(Strings.Info, Strings.CheckEMailImportSettings);
                    break;
                case EMailImportError.ImportError:
                    messageService.ShowError(Strings.Error, Strings.ImportError);
                    break;
            }

            progressService.UnRegisterProgressFormClosed(ShowResultMessage);
        }

        private void DoIt(object sender, DoWorkEventArgs args)
        {
            try
            {
                // Fails when no rule yields a repository or any repository is unavailable.
                if (!CreateMailboxRepositories())
                {
                    errorType = EMailImportError.CheckRuleSettings;
                    return;
                }

                // Fails as soon as any rule's source folder, or destination folder when mails are
                // kept, is not found.
                if (!CreateMailBoxItems())
                {
                    errorType = EMailImportError.CheckRuleSettings;
                    return;
                }

                CreateDependencyMailContexts();
            }
            catch (Exception e)
            {
                messageLogger.LogEx("Error on reading import e-mails.", e);
                errorType = EMailImportError.ImportError;
            }
            // The first block may have set an error; only an untouched Success goes on to copy,
            // move and import.
            if (errorType == EMailImportError.Success)
            {
                try
                {
                    CopyToFolder();
                    ProceedMails();
                }
                catch (Exception e)
                {
                    messageLogger.LogEx("Error on processing import e-mails.", e);
                    errorType = EMailImportError.ImportError;
                }
                // Runs even when copying or moving threw, so attachments already extracted are
                // still imported. A successful import does not clear an error set by that catch.
                bool imported = ImportEmailData();
                if(!imported) errorType = EMailImportError.ImportError;
                // The cache is removed only on the Success path. If reading the mails failed, no
                // cache was ever created. It is kept when importing failed.
                if (imported) DeleteCache();
                else messageLogger.Log(LoggerLevels.Info, "Cached measurement data kept in " + measurementDataCachePath);
            }
        }

        private void ProceedMails()
        {
            // Only mails in complete contexts are moved or removed; mails filtered out earlier
            // stay in the source folder.
            foreach (var rule in instantiatedRules)
            {
                // A null destination means the rule deletes its mails instead of moving them.
                if (rule.DestinationFolder is null)
                {
                    RemoveMails(rule);
                    continue;
                }
                MoveMails(rule);
            }
        }

        private void MoveMails(ActiveMailImportRule rule)
        {
            foreach (var kvp in rule.MailContext)
            {
                // Each context's mails are moved together as one batch.
                rule.DestinationFolder.MoveMailsToThisFolder(kvp.Value);
            }
        }

        private void RemoveMails(ActiveMailImportRule rule)
        {
            foreach (var kvp in rule.MailContext)
            {
                foreach (var mail in kvp.Value)
                {
                    mail.RemoveMail();
                }
            }
        }

        #region CreateMailboxRepositories
        /// <summary>
        /// Only rules of Outlook type add a repository, and several such rules share one. With no
        /// Outlook rule the dictionary stays empty and the result is false. The first unavailable
        /// repository also gives false and ends the check.
        /// </summary>
        private bool CreateMailboxRepositories()
        {
            bool success = true;
            foreach (var rule in rules)
            {
                if (rule.RepositoryTyp == MailboxRepositoryType.Outlook && !mailRepositories.ContainsKey(MailboxRepositoryType.Outlook))
                {
                    mailRepositories.Add(MailboxRepositoryType.Outlook, new OutlookMailboxRepository());
                }
            }
            foreach (var mailRepository in mailRepositories)
            {
                if (!mailRepository.Value.RepositoryAvailable)
                {
                    messageLogger.Log(LoggerLevels.Info, Resources.GlobalConstants.ExceptionRepositoryNotAvailable);
                    success = false;
                    break;
                }
            }
            if(mailRepositories.Count <= 0)
            {
                messageLogger.Log(LoggerLevels.Info, Resources.GlobalConstants.NoValidRepositoryType);
                success = false;
            }
            return success;
        }

        #endregion

        #region CreateMailBoxItems

        /// <summary>
        /// Each rule's repository type must be a key in mailRepositories, or the indexer throws and
        /// DoIt records an import error. A missing folder returns false at once, leaving earlier
        /// rules in the list.
        /// </summary>
        private bool CreateMailBoxItems()
        {
            instantiatedRules = new List<ActiveMailImportRule>();
            foreach (var rule in rules)
            {
                IBaseMailboxRepository repository = mailRepositories[rule.RepositoryTyp];
                IMailBoxItem sourceFolder = repository.GetFolderItemByPath(rule.SourceMailboxFolderPath);
                if (sourceFolder is null)
                {
                    return false;
                }
                IMailBoxItem destinationFolder = null;
                // Rules that delete imported mails get a null destination, which ProceedMails
                // takes as the signal to remove.
                if (!rule.DeleteImportedMails)
                {
                    destinationFolder = repository.GetFolderItemByPath(rule.DestinationMailboxFolderPath);
                    if (destinationFolder is null)
                    {
                        return false;
                    }
                }
                instantiatedRules.Add(new ActiveMailImportRule(sourceFolder, destinationFolder));
            }
            return true;
        }

        #endregion

        #region CopyToFolder
        private void CopyToFolder()
        {
            // A new folder is made on every call; each context GUID gets a subfolder, and all
            // attachments of that context's mails land in it.
            measurementDataCachePath = filesAndFolders.CreateRandomTempFolder();
            foreach (var importRule in instantiatedRules)
            {
                foreach (var mailContext in importRule.MailContext)
                {
                    DirectoryInfo directoryInfo = filesAndFolders.CreateDirectory(Path.Combine(measurementDataCachePath, mailContext.Key.ToString()));
                    foreach (var item in mailContext.Value)
                    {
                        item.ExtractMailAttachments(directoryInfo.FullName);
                    }
                }
            }
        }
        #endregion

        #region CreateDependencyMailContexts
        private void CreateDependencyMailContexts()
        {
            foreach (var rule in instantiatedRules)
            {
                rule.Mails = new List<IMailItem>();
                rule.Mails.AddRange(rule.SourceFolder.GetMails());
                // Filtering must come before grouping so that GetContexts counts only usable
                // mails.
                MailReportCheck(rule);
                GetContexts(rule);
            }
        }

        private void MailReportCheck(ActiveMailImportRule rule)
        {
            CheckMailContext(rule);
            ApplyAttachmentMacFilter(rule);
        }

        private void CheckMailContext(ActiveMailImportRule rule)
        {
            List<IMailItem> toRemove = new List<IMailItem>();
            foreach (var mailItem in rule.Mails)
            {
                // An empty GUID or a zero index or max index counts as missing context
                // information.
                if (mailItem.ContextIdentifier.Equals(Guid.Empty) || mailItem.ContextMaxIndex.Equals(0) || mailItem.ContextIndex.Equals(0))
                {
                    toRemove.Add(mailItem);
                }
            }
            // Removal happens after the loop because changing a list while enumerating it with
            // foreach throws.
            foreach (var mailItem in toRemove)
            {
                rule.Mails.Remove(mailItem);
            }
        }



        private void ApplyAttachmentMacFilter(ActiveMailImportRule rule)
        {
            List<IMailItem> toRemove = new List<IMailItem>();
            foreach (IMailItem mailItem in rule.Mails)
            {
                // Only the first attachment name is checked; a mail without attachments is
                // dropped.
                if(mailItem.AttachmentsNames.Count == 0 || !mailItem.AttachmentsNames[0].Contains(macFilter))
                {
                    toRemove.Add(mailItem);
                }
            }

            foreach (IMailItem mailItem in toRemove)
            {
                rule.Mails.Remove(mailItem);
            }
        }

        private void GetContexts(ActiveMailImportRule rule)
        {
            rule.MailContext = new Dictionary<Guid, List<IMailItem>>();
            foreach (IMailItem mailItem in rule.Mails)
            {
                // Groups mails by context GUID in the order the source folder returned them.
                if(rule.MailContext.TryGetValue(mailItem.ContextIdentifier, out var list))
                {
                    list.Add(mailItem);
                }
                else
                {
                    rule.MailContext.Add(mailItem.ContextIdentifier, new List<IMailItem>() { mailItem });
                }
            }
            rule.MailContext =  RemoveIncompleteContexts(rule.MailContext);
        }

        private Dictionary<Guid, List<IMailItem>> RemoveIncompleteContexts(Dictionary<Guid, List<IMailItem>> contextDictionary)
        {
            List<Guid> keysToBeRemoved = new List<Guid>();
            foreach (var kvp in contextDictionary)
            {
                // A context is complete when its first mail's max index equals the number of
                // mails. For example, max index 3 with 2 mails is dropped and with 3 mails is
                // kept. Only the count is compared, not which indices occur.
                if (!kvp.Value[0].ContextMaxIndex.Equals(kvp.Value.Count))
                {
                    keysToBeRemoved.Add(kvp.Key);
                }
            }
            foreach (var item in keysToBeRemoved)
            {
                contextDictionary.Remove(item);
            }
            // The same dictionary is modified and returned.
            return contextDictionary;
        }
        #endregion
        private void DeleteCache()
        {
            filesAndFolders.DeleteDirectory(measurementDataCachePath);
        }

        private bool ImportEmailData()
        {
            bool success = true;
            try
            {
                ImportStartHelper importHelper = new ImportStartHelper();
                var deviceInformation = new DeviceInformation();
                IConfigurationHelper configurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
                // Each subfolder holds the attachments of one context and is expected to contain
                // exactly one zip.
                string[] mailFolders = Directory.GetDirectories(measurementDataCachePath);
                new ResultsList();
                foreach (var mailFolder in mailFolders)
                {
                    string[] zipFiles = Directory.GetFiles(mailFolder, "*.zip", SearchOption.TopDirectoryOnly);
                    // A folder without a zip is logged and skipped without marking the run as
                    // failed.
                    if (zipFiles.Length == 0)
                    {
                        messageLogger.Log(LoggerLevels.Info, "No zip file in mail attachment." + mailFolder);
                        continue;
                    }
                    if (zipFiles.Length == 1)
                    {
                        string zipFile = Path.Combine(mailFolder, zipFiles[0]);
                        try
                        {
                            // Imports into the configured data directory.
                            importHelper.Import(zipFile, configurationHelper.DataDirectory, out deviceInformation);
                        }
                        catch (Exception e)
                        {
                            // A failing zip marks the run as failed, but the remaining folders are
                            // still imported.
                            success = false;
                            messageLogger.LogEx("Error on importing smartCheck measurement data. " + mailFolder, e);
                            continue;
                        }
                        counterSmartChecks++;
                        messageLogger.Log(LoggerLevels.Info, zipFile + " imported.");
                        continue;
                    }
                    // More than one zip cannot be matched to a single device, so the folder is
                    // logged and skipped without failing the run.
                    messageLogger.Log(LoggerLevels.Info, "More then one zip file in mail attachment. Can't identify smartCheck. " + mailFolder);
                    continue;
                }
            }
            catch (Exception e)
            {
                success = false;
                messageLogger.LogEx("Error on importing smartCheck measurement data.", e);
            }
            return success;
        }
    }
}

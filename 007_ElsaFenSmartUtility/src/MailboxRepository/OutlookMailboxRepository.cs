namespace ElsaFen.SmartUtility.MailboxRepository
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Runtime.InteropServices;
    using ElsaFen.LibInternal.Tools.MailboxRepository;
    using ElsaFen.LibInternal.Tools.MailboxRepository.MailBoxItem;
    using Microsoft.Office.Interop.Outlook;

    /// <summary>
    /// The mail folders of the Outlook on this computer, for the e-mail import and its options page.
    /// </summary>
    public class OutlookMailboxRepository : IBaseMailboxRepository
    {
        /// <summary>
        /// The default folders that hold no mails; the folder picker leaves them out.
        /// </summary>
        private static readonly OlDefaultFolders[] NonMailFolders =
        {
            OlDefaultFolders.olFolderCalendar, OlDefaultFolders.olFolderContacts, OlDefaultFolders.olFolderJournal,
            OlDefaultFolders.olFolderNotes, OlDefaultFolders.olFolderTasks, OlDefaultFolders.olFolderConflicts,
            OlDefaultFolders.olFolderSyncIssues, OlDefaultFolders.olFolderLocalFailures, OlDefaultFolders.olFolderServerFailures,
            OlDefaultFolders.olFolderRssFeeds, OlDefaultFolders.olFolderToDo, OlDefaultFolders.olFolderSuggestedContacts,
        };

        /// <summary>
        /// The paths of the folders marked as not available (in use by a rule).
        /// </summary>
        private readonly HashSet<string> notAvailablePaths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private Application outlook;

        private NameSpace session;

        private bool connectTried;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutlookMailboxRepository"/> class; Outlook is
        /// reached when first needed.
        /// </summary>
        public OutlookMailboxRepository()
        {
            this.FolderBlackList = new List<string>();
        }

        /// <summary>
        /// Gets or sets the Outlook application the repository starts: a COM ProgID, or the type name
        /// of a stand-in (setting "outlookApplication" of the program's configuration).
        /// </summary>
        public static string OutlookApplication { get; set; } = ConfigurationManager.AppSettings["outlookApplication"] ?? "Outlook.Application";

        /// <inheritdoc />
        public bool RepositoryAvailable => this.Session != null;

        /// <inheritdoc />
        public List<string> FolderBlackList { get; }

        private NameSpace Session
        {
            get
            {
                if (!this.connectTried)
                {
                    this.connectTried = true;
                    this.Connect();
                }

                return this.session;
            }
        }

        /// <inheritdoc />
        public List<IMailBoxItem> GetFolders()
        {
            var folders = new List<IMailBoxItem>();
            if (this.Session == null)
            {
                return folders;
            }

            foreach (MAPIFolder store in this.Session.Folders)
            {
                folders.Add(this.CreateItem(store, EMailboxItemType.Account));
            }

            return folders;
        }

        /// <inheritdoc />
        public bool FolderPathExists(IMailBoxItem mailboxItem)
        {
            return mailboxItem != null && this.GetFolderItemByPath(mailboxItem.GetPath()) != null;
        }

        /// <inheritdoc />
        public void SetNotAvailable(IMailBoxItem item, bool value)
        {
            if (item == null)
            {
                return;
            }

            item.NotAvailable = value;
            if (value)
            {
                this.notAvailablePaths.Add(item.GetPath());
            }
            else
            {
                this.notAvailablePaths.Remove(item.GetPath());
            }
        }

        /// <inheritdoc />
        public IMailBoxItem GetFolderItemByPath(string folderPath)
        {
            if (string.IsNullOrEmpty(folderPath))
            {
                return null;
            }

            return Find(this.GetFolders(), folderPath);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            Release(this.session);
            Release(this.outlook);
            this.session = null;
            this.outlook = null;
        }

        private static IMailBoxItem Find(IEnumerable<IMailBoxItem> items, string folderPath)
        {
            foreach (var item in items)
            {
                if (string.Equals(item.GetPath(), folderPath, StringComparison.OrdinalIgnoreCase))
                {
                    return item;
                }

                var found = Find(item.SubItems, folderPath);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        private static void Release(object comObject)
        {
            if (comObject != null && Marshal.IsComObject(comObject))
            {
                Marshal.ReleaseComObject(comObject);
            }
        }

        private void Connect()
        {
            try
            {
                var type = Type.GetType(OutlookApplication, false);
                if (type == null)
                {
                    type = Type.GetTypeFromProgID(OutlookApplication, false);
                }

                if (type == null)
                {
                    return;
                }

                this.outlook = (Application)Activator.CreateInstance(type);
                this.session = this.outlook.GetNamespace("MAPI");
                foreach (var folderType in NonMailFolders)
                {
                    try
                    {
                        var folder = this.session.GetDefaultFolder(folderType);
                        if (folder != null)
                        {
                            this.FolderBlackList.Add(folder.FolderPath);
                        }
                    }
                    catch (COMException)
                    {
                        // the store has no such folder
                    }
                }
            }
            catch (System.Exception e) when (e is COMException || e is NotImplementedException || e is InvalidCastException || e is TypeLoadException)
            {
                this.outlook = null;
                this.session = null;
            }
        }

        private IMailBoxItem CreateItem(MAPIFolder folder, EMailboxItemType itemType)
        {
            var item = new OutlookMailboxItem(folder, itemType);
            item.NotAvailable = this.notAvailablePaths.Contains(item.GetPath());
            foreach (MAPIFolder child in folder.Folders)
            {
                if (!this.FolderBlackList.Contains(child.FolderPath))
                {
                    item.SubItems.Add(this.CreateItem(child, EMailboxItemType.Folder));
                }
            }

            return item;
        }
    }
}

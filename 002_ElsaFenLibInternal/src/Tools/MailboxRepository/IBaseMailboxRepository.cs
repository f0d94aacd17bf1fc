#region using directives

using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Tools.MailboxRepository.MailBoxItem;
using ElsaFen.LibInternal.Tools.MailboxRepository.MailItem;
#endregion

namespace ElsaFen.LibInternal.Tools.MailboxRepository
{
    /// <summary>
    /// mailbox type
    /// </summary>
    public enum MailboxRepositoryType
    {
        /// <summary>
        /// Outlook mailbox
        /// </summary>
        Outlook
    }

    /// <summary>
    /// Mailbox item type
    /// </summary>
    public enum EMailboxItemType
    {
        /// <summary>
        /// account item
        /// </summary>
        Account,

        /// <summary>
        /// Folder item
        /// </summary>
        Folder
    }

    /// <summary>
    /// IMailboxRepository interface
    /// </summary>
    public interface IBaseMailboxRepository : IDisposable
    {
        /// <summary>
        /// is repository available 
        /// </summary>
        bool RepositoryAvailable { get; }

        /// <summary>
        /// Folder blacklist
        /// </summary>
        List<string> FolderBlackList { get; }

        /// <summary>
        /// Get a folders
        /// </summary>
        /// <returns></returns>
        List<IMailBoxItem> GetFolders();

        /// <summary>
        /// Folder path exists
        /// </summary>
        /// <param name="mailboxItem"></param>
        /// <returns></returns>
        bool FolderPathExists(IMailBoxItem mailboxItem);

        /// <summary>
        /// set mailb folder availability 
        /// </summary>
        /// <param name="item"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        void SetNotAvailable(IMailBoxItem item, bool value);

        /// <summary>
        /// Get a mailbox item by path
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        IMailBoxItem GetFolderItemByPath(string folderPath);
    }
}

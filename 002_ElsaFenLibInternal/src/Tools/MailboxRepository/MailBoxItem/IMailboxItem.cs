#region using directives

using System.Collections.Generic;
using ElsaFen.LibInternal.Tools.MailboxRepository.MailItem;

#endregion

namespace ElsaFen.LibInternal.Tools.MailboxRepository.MailBoxItem
{
    /// <summary>
    /// Mailbox item interface
    /// </summary>
    public interface IMailBoxItem
    {
        /// <summary>
        /// Get the item name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Was folder (date) expired
        /// </summary>
        bool NotAvailable { get; set; }

        /// <summary>
        /// Item type
        /// </summary>
        EMailboxItemType ItemType { get; }

        /// <summary>
        /// Subitems
        /// </summary>
        List<IMailBoxItem> SubItems { get; set; }

        /// <summary>
        /// Checks if an item is a child of the current item
        /// </summary>
        /// <param name="item">Item to checkt</param>
        /// <returns>Item is a child</returns>
        bool Contains(IMailBoxItem item);

        /// <summary>
        /// Get the complete mailbox item path
        /// </summary>
        /// <returns></returns>
        string GetPath();

        /// <summary>
        /// Get an item mails
        /// </summary>
        /// <returns></returns>
        List<IMailItem> GetMails();

        /// <summary>
        /// Move item mails to a folder
        /// </summary>
        /// <param name="mails">Mails to move</param>
        void MoveMailsToThisFolder(List<IMailItem> mails);
    }
}

/*
 * Common base for mailbox folders. Subclasses supply mail listing, moving mails in and the folder
 * path, while this class holds name, type and availability and answers whether an item lies within
 * this folder's tree.
 */
using ElsaFen.LibInternal.Tools.MailboxRepository.MailItem;

namespace ElsaFen.LibInternal.Tools.MailboxRepository.MailBoxItem
{
    public abstract class BaseMailboxItem : IMailBoxItem
    {
        protected const string GarritixDeviceMac = "f43d80";

        public abstract System.Collections.Generic.List<IMailItem> GetMails();

        public abstract void MoveMailsToThisFolder(System.Collections.Generic.List<IMailItem> mails);

        public abstract string GetPath();
        public string Name { get; protected set; }
        public bool NotAvailable { get; set; }
        public EMailboxItemType ItemType { get; protected set; }
        public System.Collections.Generic.List<IMailBoxItem> SubItems { get; set; }

        /// <summary>
        /// Matches by equal GetPath strings, first on this item, then recursively through SubItems
        /// in order, so a folder contains itself.
        /// </summary>
        public bool Contains(IMailBoxItem item)
        {
            if (GetPath().Equals(item.GetPath())) return true;
            foreach (var mailBoxItem in SubItems)
            {
                if (mailBoxItem.Contains(item)) return true;
            }

            return false;
        }
    }
}

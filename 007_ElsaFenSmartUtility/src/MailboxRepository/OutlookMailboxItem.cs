namespace ElsaFen.SmartUtility.MailboxRepository
{
    using System.Collections.Generic;
    using ElsaFen.LibInternal.Tools.MailboxRepository;
    using ElsaFen.LibInternal.Tools.MailboxRepository.MailBoxItem;
    using ElsaFen.LibInternal.Tools.MailboxRepository.MailItem;
    using Microsoft.Office.Interop.Outlook;

    /// <summary>
    /// An Outlook account (its top folder) or mail folder.
    /// </summary>
    public class OutlookMailboxItem : BaseMailboxItem
    {
        private readonly MAPIFolder folder;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutlookMailboxItem"/> class.
        /// </summary>
        /// <param name="folder">The Outlook folder.</param>
        /// <param name="itemType">Account for a store's top folder, else Folder.</param>
        public OutlookMailboxItem(MAPIFolder folder, EMailboxItemType itemType)
        {
            this.folder = folder;
            this.Name = folder.Name;
            this.ItemType = itemType;
            this.SubItems = new List<IMailBoxItem>();
        }

        /// <inheritdoc />
        public override string GetPath()
        {
            return this.folder.FolderPath;
        }

        /// <inheritdoc />
        public override List<IMailItem> GetMails()
        {
            var mails = new List<IMailItem>();
            foreach (var item in this.folder.Items)
            {
                if (item is Microsoft.Office.Interop.Outlook.MailItem mail)
                {
                    mails.Add(new OutlookMailItem(mail));
                }
            }

            return mails;
        }

        /// <inheritdoc />
        public override void MoveMailsToThisFolder(List<IMailItem> mails)
        {
            foreach (var mail in mails)
            {
                if (mail is OutlookMailItem outlookMail)
                {
                    outlookMail.MailRef.Move(this.folder);
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Tools.MailboxRepository.MailItem
{
    /// <summary>
    /// Base for a mail found in a mailbox folder. Derived classes supply attachment extraction,
    /// removal from the folder and disposal.
    /// </summary>
    public abstract class BaseMailItem : IMailItem
    {
        /// <summary>
        ///     Gets the name of the mail item.
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        ///     Gets the index in the context of all others mails.
        /// </summary>
        public int ContextIndex { get; protected set; }

        /// <summary>
        ///     Gets the overall maximum index in the context of all others mails.
        /// </summary>
        public int ContextMaxIndex { get; protected set; }

        /// <summary>
        ///     Gets the context identifier, which is a UUID that stay the same for all mails in the mailbox for a processing
        ///     context.
        /// </summary>
        public Guid ContextIdentifier { get; protected set; }

        /// <summary>
        ///     Gets the delivery time.
        /// </summary>
        public DateTime DeliveryTime { get; protected set; }

        /// <summary>
        ///     Extracts the mail attachments to the requested <paramref name="folderPath" /> folder path.
        /// </summary>
        /// <param name="folderPath">The folder path.</param>
        public abstract void ExtractMailAttachments(string folderPath);

        /// <summary>
        ///     Remove mail completely from the current mailbox folder.
        /// </summary>
        public abstract void RemoveMail();

        /// <summary>
        ///     Gets the attachments names.
        /// </summary>
        public List<string> AttachmentsNames { get; protected set; }
        /// <summary>
        /// Derived classes must allow Dispose to run more than once, since it can be called
        /// explicitly and again from the finalizer.
        /// </summary>
        public abstract void Dispose();

        /// <summary>
        /// The finalizer calls the abstract Dispose on the finalizer thread, so an override must
        /// not depend on managed objects that may already have been finalized.
        /// </summary>
        ~BaseMailItem()
        {
            Dispose();
        }
    }
}

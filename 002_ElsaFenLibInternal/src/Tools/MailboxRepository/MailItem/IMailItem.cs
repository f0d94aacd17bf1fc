#region using directives

using System;
using System.Collections.Generic;

#endregion

namespace ElsaFen.LibInternal.Tools.MailboxRepository.MailItem
{
    /// <summary>
    /// Mailbox item interface
    /// </summary>
    public interface IMailItem : IDisposable
    {
        /// <summary>
        /// names
        /// </summary>
        string Name { get; }

        /// <summary>
        /// context index
        /// </summary>
        int ContextIndex { get; }

        /// <summary>
        /// context max index
        /// </summary>
        int ContextMaxIndex { get; }

        /// <summary>
        /// context id
        /// </summary>
        Guid ContextIdentifier { get; }

        /// <summary>
        /// mail sent time
        /// </summary>
        DateTime DeliveryTime { get; }

        /// <summary>
        /// Attachments name list
        /// </summary>
        List<string> AttachmentsNames { get; } 

        /// <summary>
        /// Copy all mail attachments from this folder to a path
        /// </summary>
        /// <param name="path">New path</param>
        void ExtractMailAttachments(string path);

        /// <summary>
        /// Remove this mail from folder
        /// </summary>
        void RemoveMail();
    }
}

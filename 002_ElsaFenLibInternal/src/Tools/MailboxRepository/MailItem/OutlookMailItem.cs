/*
 * Wraps one Outlook mail through its COM object. The constructor copies subject and received time,
 * records attachment names and parses split-mail context from the subject. MailRef must be set
 * first because both helper calls read it, and Name must be set before IdentifyContext, which may
 * shorten it. Attachments can be saved into a folder, and the mail can be deleted, after which
 * Dispose releases the COM reference and MailRef should not be used again.
 */
using Microsoft.Office.Interop.Outlook;

namespace ElsaFen.LibInternal.Tools.MailboxRepository.MailItem
{
    public class OutlookMailItem : BaseMailItem
    {
        public OutlookMailItem(Microsoft.Office.Interop.Outlook.MailItem mail)
        {
            MailRef = mail;
            Name = mail.Subject;
            DeliveryTime = mail.ReceivedTime;
            GetAttachmentNames();
            IdentifyContext();
        }

        public Microsoft.Office.Interop.Outlook.MailItem MailRef { get; }

        public override void ExtractMailAttachments(string path)
        {
            // An empty path means the current directory; the result always ends with a separator,
            // so the prefix test below can't match a sibling folder such as "out2" when the base
            // is "out".
            var basePath = System.IO.Path.GetFullPath(path == string.Empty ? "." : path);
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), System.StringComparison.Ordinal))
            {
                basePath += System.IO.Path.DirectorySeparatorChar;
            }

            foreach (Attachment attachment in MailRef.Attachments)
            {
                // GetFileName drops any directory part of the attachment's name, and attachments
                // without a name are skipped.
                var fileName = System.IO.Path.GetFileName(attachment.FileName);
                if (string.IsNullOrEmpty(fileName)) continue;
                var target = System.IO.Path.GetFullPath(System.IO.Path.Combine(basePath, fileName));
                // The combined, normalized path must lie strictly below basePath, compared without
                // case; any attachment resolving elsewhere is skipped without notice.
                if (target.Length <= basePath.Length ||
                    !target.StartsWith(basePath, System.StringComparison.OrdinalIgnoreCase)) continue;
                attachment.SaveAsFile(target);
            }
        }

        /// <summary>
        /// Deletes the mail in Outlook first and then releases the COM reference, so the wrapper
        /// can't be used afterwards.
        /// </summary>
        public override void RemoveMail()
        {
            MailRef.Delete();
            Dispose();
        }

        /// <summary>
        /// Releases the COM reference of the mail once; a mail that is no COM object (a stand-in's)
        /// has nothing to release.
        /// </summary>
        public override void Dispose()
        {
            if (released)
            {
                return;
            }

            released = true;
            if (MailRef != null && System.Runtime.InteropServices.Marshal.IsComObject(MailRef))
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(MailRef);
            }

            System.GC.SuppressFinalize(this);
        }

        private bool released;

        /// <summary>
        /// Function identifies if subject of mail.Subject info about splitted mail
        /// Context of this mail in text attachment. Context info should be displayed at end of mail subject 
        /// string enclosed in brakets w following format : (contextUid:contextIndex/contextCount)                               
        /// </summary>
        private void IdentifyContext()
        {
            // Scans the whole subject and keeps the last '(', so only the final bracketed group is
            // read, e.g. "Data (x) (ID:2/5)" uses "(ID:2/5)".
            var openingBraket = -1;
            for (var i = 0; i < Name.Length; i++)
            {
                if (!Name[i].Equals('(')) continue;
                openingBraket = i;
            }

            // Name doesn't contains context
            if (openingBraket == -1)
            {
                // Index and count are reset to 0 here, while ContextIdentifier is left unchanged.
                ContextIndex = 0;
                ContextMaxIndex = 0;
                return;
            }

            var context = Name.Substring(openingBraket, Name.Length - openingBraket);
            // If any of the four markers is missing, none of the context values are set.
            if (context.Contains("(") && context.Contains(":") && context.Contains("/") && context.Contains(")"))
            {
                // The text between '(' and the first ':' is the identifier; its hyphens are
                // removed so the Guid constructor gets it in undashed form.
                var identifier = context.Substring(1, context.IndexOf(':') - 1);
                while (identifier.Contains("-"))
                {
                    var index = identifier.IndexOf("-", System.StringComparison.Ordinal);
                    identifier = identifier.Remove(index, 1);
                }
                try
                {
                    // For "(ID:2/5)", count is "2" and max is "5", giving ContextIndex 2 and
                    // ContextMaxIndex 5. Name is then cut to drop the bracketed group and the one
                    // character before it, so "Report (ID:2/5)" becomes "Report"; this runs last,
                    // so a failure leaves Name whole.
                    var count = context.Substring(context.IndexOf(':') + 1,
                        context.IndexOf('/') - context.IndexOf(':') - 1);
                    var max = context.Substring(context.IndexOf('/') + 1,
                        context.IndexOf(')') - context.IndexOf('/') - 1);
                    ContextIndex = System.Convert.ToInt32(count);
                    ContextMaxIndex = System.Convert.ToInt32(max);
                    ContextIdentifier = new System.Guid(identifier);
                    Name = Name.Substring(0, openingBraket - 1);
                }
                catch
                {
                    // Any failure, such as non-numeric parts, an identifier the Guid constructor
                    // rejects or a '(' at the start of the subject, resets all three values.
                    ContextIndex = 0;
                    ContextMaxIndex = 0;
                    ContextIdentifier = new System.Guid();
                }
            }
        }

        /// <summary>
        ///  Function gets from mail.Attachments names of attachments store then in AttachmentNames for sending mail function
        /// </summary>
        private void GetAttachmentNames()
        {
            // Keeps each attachment's FileName as Outlook reports it, unlike
            // ExtractMailAttachments, which strips directory parts before saving.
            AttachmentsNames = new System.Collections.Generic.List<string>();
            foreach (Attachment attachment in MailRef.Attachments)
            {
                AttachmentsNames.Add(attachment.FileName);
            }
        }
    }
}

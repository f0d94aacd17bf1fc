/*
 * Holds one mail import rule. The source and destination mailbox items are fixed at construction,
 * while the mail list and the Guid-keyed map of mail lists are set and read by callers. No logic
 * runs here, and both collections stay null until they are assigned.
 */
using ElsaFen.LibInternal.Tools.MailboxRepository.MailBoxItem;
using ElsaFen.LibInternal.Tools.MailboxRepository.MailItem;
using System;
using System.Collections.Generic;

namespace ElsaFen.SmartUtility.UseCases.AutoImport
{
    public class ActiveMailImportRule
    {
        private readonly IMailBoxItem sourceFolder;
        private readonly IMailBoxItem destinationFolder;
        private List<IMailItem> mails;
        private Dictionary<Guid, List<IMailItem>> mailContext;

        public ActiveMailImportRule(IMailBoxItem sourceFolder, IMailBoxItem destinationFolder)
        {
            this.sourceFolder = sourceFolder;
            this.destinationFolder = destinationFolder;
        }

        public IMailBoxItem SourceFolder => this.sourceFolder;

        public IMailBoxItem DestinationFolder => this.destinationFolder;

        public List<IMailItem> Mails { get => this.mails; set => this.mails = value; }
        public Dictionary<Guid, List<IMailItem>> MailContext { get => this.mailContext; set => this.mailContext = value; }
    }
}

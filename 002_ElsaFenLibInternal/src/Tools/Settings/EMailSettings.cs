/*
 * Holds the mail import rules as a protobuf-net contract and starts with an empty list, although
 * the setter still accepts null.
 */
using ElsaFen.LibInternal.Tools.MailboxRepository;
using ProtoBuf;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Tools.Settings
{
    [ProtoContract]
    public class EMailSettings
    {
        public EMailSettings()
        {
            this.MailImportRules = new List<MailImportRule>();
        }

        [ProtoMember(1)]
        public List<MailImportRule> MailImportRules { get; set; }
    }
}
